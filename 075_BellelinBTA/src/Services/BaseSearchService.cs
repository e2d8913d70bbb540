using Bellelin.BTA.Bridge.Services.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Services
{
    /// <summary>
    /// Implementation of a <see cref="ISearchService"/>.
    /// </summary>
    public abstract class BaseSearchService : ISearchService
    {
        /// <summary>
        /// Performs the actual search operation
        /// </summary>
        /// <param name="requestParameters">Request parameters</param>
        /// <param name="token">Cancellation token</param>
        /// <returns>Search result</returns>
        [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
        protected abstract Task<DoSearchResult> DoSearch(DoSearchRequestParameters requestParameters, CancellationToken? token);

        /// <summary>
        /// Performs the actual search operation
        /// </summary>
        /// <param name="requestParameters">Request parameters</param>
        /// <param name="token">Cancellation token</param>
        /// <returns>Search result</returns>
        protected abstract Task<SearchResult> Search(SearchRequestParameters requestParameters, CancellationToken? token);

        // Explicit implementation of ISearchService
        Task<DoSearchResult> ISearchService.DoSearch(DoSearchRequestParameters requestParameters, CancellationToken? token)
        {
            // The interface members are implemented explicitly and forward to protected abstract
            // methods. Subclasses override those methods, while callers can only reach them
            // through ISearchService.
            return DoSearch(requestParameters, token);
        }
        
        // Explicit implementation of ISearchService
        Task<SearchResult> ISearchService.Search(SearchRequestParameters requestParameters, CancellationToken? token)
        {
            // Search is the replacement for the deprecated DoSearch. Both routes stay wired, so an
            // implementer must provide both abstract members.
            return Search(requestParameters, token);
        }
    }
}
