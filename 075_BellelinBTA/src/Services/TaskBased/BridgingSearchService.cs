/*
 * Adapts a TaskBased.SearchService object to the ISearchService shape by deriving from
 * BaseSearchService and forwarding both search operations, with their request parameters and
 * cancellation token, to the bridged object.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Services.TaskBased
{
    internal class BridgingSearchService : BaseSearchService
    {
        public BridgingSearchService(TaskBased.SearchService searchServiceToBridge)
        {
            // The bridged object is required at construction and the property is get-only, so the
            // forwarding methods call it without checking for null.
            BridgedSearchService = searchServiceToBridge ?? throw new ArgumentNullException(nameof(searchServiceToBridge));
        }

        protected virtual TaskBased.SearchService BridgedSearchService { get; }

        [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - Replaced by Search(SearchRequestParameters requestParameters, CancellationToken? token)")]
        protected override Task<DoSearchResult> DoSearch(DoSearchRequestParameters requestParameters, CancellationToken? token)
        {
            return BridgedSearchService.DoSearch(requestParameters, token);
        }

        protected override Task<SearchResult> Search(SearchRequestParameters requestParameters, CancellationToken? token)
        {
            return BridgedSearchService.Search(requestParameters, token);
        }
    }
}
