using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines the base of an <see cref="ISearchService"/> whose operations are implemented by derived classes.
    /// </summary>
    public abstract class BaseSearchService : ISearchService
    {
        /// <summary>
        /// Performs a search.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>The search result.</returns>
        [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
        protected abstract Task<DoSearchResult> DoSearch(DoSearchRequestParameters requestParameters, CancellationToken? token);

        /// <summary>
        /// Performs a search.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>The search result.</returns>
        protected abstract Task<SearchResult> Search(SearchRequestParameters requestParameters, CancellationToken? token);

        /// <inheritdoc />
        Task<DoSearchResult> ISearchService.DoSearch(DoSearchRequestParameters requestParameters, CancellationToken? token)
        {
            // The explicit interface implementation sends calls to the protected abstract member,
            // so callers reach these operations only through ISearchService.
            return DoSearch(requestParameters, token);
        }

        /// <inheritdoc />
        Task<SearchResult> ISearchService.Search(SearchRequestParameters requestParameters, CancellationToken? token)
        {
            // Derived classes must implement both Search and the deprecated DoSearch, because the
            // interface still exposes both.
            return Search(requestParameters, token);
        }
    }
}
