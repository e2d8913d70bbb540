using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines a <see cref="SearchService"/> which forwards its operations to an instance of <see cref="SearchService"/>.
    /// </summary>
    public class DecoratingSearchService : BaseSearchService, IDecoratorPattern<ISearchService>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DecoratingSearchService"/> class.
        /// </summary>
        /// <param name="searchServiceToDecorate">The <see cref="SearchService"/> that will receive the operation invocations.</param>
        public DecoratingSearchService(ISearchService searchServiceToDecorate)
        {
            // The null check keeps the decorated search service, and the DecoratedObject exposed
            // from it, always non-null.
            DecoratedSearchService = searchServiceToDecorate ?? throw new ArgumentNullException(nameof(searchServiceToDecorate));
        }

        /// <summary>
        /// Gets the <see cref="SearchService"/> which receives the operation invocations.
        /// </summary>
        /// <value>
        /// The <see cref="SearchService"/> which receives the invocations.
        /// </value>
        protected virtual ISearchService DecoratedSearchService { get; }

        /// <inheritdoc />
        protected override Task<DoSearchResult> DoSearch(DoSearchRequestParameters requestParameters, CancellationToken? token)
        {
            // The deprecated operation is forwarded with the same parameters and token.
            return DecoratedSearchService.DoSearch(requestParameters, token);
        }

        /// <inheritdoc />
        protected override Task<SearchResult> Search(SearchRequestParameters requestParameters, CancellationToken? token)
        {
            // Pure forwarding; subclasses wrap behaviour around it.
            return DecoratedSearchService.Search(requestParameters, token);
        }

        /// <inheritdoc />
        ISearchService IDecoratorPattern<ISearchService>.DecoratedObject => DecoratedSearchService;
    }
}
