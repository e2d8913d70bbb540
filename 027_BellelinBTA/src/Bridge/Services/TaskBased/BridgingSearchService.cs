using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines a <see cref="SearchService"/> which forwards its operations to an instance of <see cref="SearchService"/>.
    /// </summary>
    internal class BridgingSearchService : BaseSearchService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BridgingSearchService"/> class.
        /// </summary>
        /// <param name="searchServiceToBridge">The <see cref="SearchService"/> that will receive the operation invocations.</param>
        public BridgingSearchService(SearchService searchServiceToBridge)
        {
            // A null target is rejected at construction, so the forwarding methods never need to
            // check for it.
            BridgedSearchService = searchServiceToBridge ?? throw new ArgumentNullException(nameof(searchServiceToBridge));
        }

        /// <summary>
        /// Gets the <see cref="SearchService"/> which receives the operation invocations.
        /// </summary>
        /// <value>
        /// The <see cref="SearchService"/> which receives the invocations.
        /// </value>
        protected virtual SearchService BridgedSearchService { get; }

        /// <inheritdoc />
        protected override Task<DoSearchResult> DoSearch(DoSearchRequestParameters requestParameters, CancellationToken? token)
        {
            // The deprecated DoSearch is still forwarded, so older callers keep working through
            // the bridge.
            return BridgedSearchService.DoSearch(requestParameters, token);
        }

        /// <inheritdoc />
        protected override Task<SearchResult> Search(SearchRequestParameters requestParameters, CancellationToken? token)
        {
            // The task is returned without awaiting, so faults and cancellation reach the caller
            // unchanged.
            return BridgedSearchService.Search(requestParameters, token);
        }
    }
}
