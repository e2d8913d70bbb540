/*
 * Declares two asynchronous search calls whose cancellation token is nullable but has no default
 * value, so every caller must pass one, even if it is null.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface ISearchService
    {
        /// <summary>
        /// The Obsolete attribute makes each call produce a compiler warning that points callers to
        /// Search.
        /// </summary>
        [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
        Task<Bellelin.BTA.Services.TaskBased.DoSearchResult> DoSearch(DoSearchRequestParameters requestParameters, System.Threading.CancellationToken? token);

        Task<Bellelin.BTA.Services.TaskBased.SearchResult> Search(SearchRequestParameters requestParameters, System.Threading.CancellationToken? token);
    }
}
