using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// The token has no default value here, so callers must always pass one, even if it is null.
    /// DoSearch is marked obsolete in favour of Search.
    /// </summary>
    public interface ISearchService
    {
        /// <summary>
        /// Gets a search list.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="DoSearchRequestParameters"/> defining the request parameters.
        /// </param> 
        /// <param name="token">
        /// An optional <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param> 
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="DoSearchResult"/>
        /// </returns>
        [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
        Task<DoSearchResult> DoSearch(DoSearchRequestParameters requestParameters,
                                      CancellationToken? token);

        /// <summary>
        /// Gets a search list in a wider search model than DoSearch and with proper pagination.
        /// Added in BTA 5.2.4
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="SearchRequestParameters"/> defining the request parameters.
        /// </param> 
        /// <param name="token">
        /// An optional <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param> 
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="SearchResult"/>
        /// </returns>
        Task<SearchResult> Search(SearchRequestParameters requestParameters, CancellationToken? token);
    }
}
