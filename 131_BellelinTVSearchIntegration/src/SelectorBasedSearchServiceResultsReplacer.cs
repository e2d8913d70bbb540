/*
 * Wraps a selector-oriented search service as a decorator. Each Search overload forwards its query
 * to the wrapped service, awaits the items, then passes them and the same cancellation token to
 * the inherited UpdateSearchResult and returns that output. The airing, VOD, rent and customer
 * dependencies go straight to the base class; only the wrapped service is held here.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Search.API;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.SearchIntegration
{
    public class SelectorBasedSearchServiceResultsReplacer : SearchResultReplacer, ISearchSelectorOrientedSearchService, IDecorator<ISearchSelectorOrientedSearchService>
    {
        public SelectorBasedSearchServiceResultsReplacer(
            ISearchSelectorOrientedSearchService searchService,
            DomainModelServices.TaskBased.IAiringService airingService,
            IAiringSearchResultItemFactory airingSearchResultItemFactory,
            IVODSearchResultItemFactory vodSearchResultItemFactory,
            IRentService rentService,
            Bellelin.Core.Providers.TaskBased.IValueProvider<ICustomer> customerProvider
        ) : base (
            airingService,
            airingSearchResultItemFactory,
            vodSearchResultItemFactory,
            rentService,
            customerProvider
        )
        {
            // A null wrapped service is rejected at construction, so neither search overload can
            // reach a null reference later.
            DecoratedObject = searchService ?? throw new ArgumentNullException(nameof(searchService));
        }

        /// <summary>
        /// This is protected and virtual so a subclass can substitute the wrapped service; both
        /// Search overloads read it on every call.
        /// </summary>
        protected virtual ISearchSelectorOrientedSearchService DecoratedObject { get; }

        /// <summary>
        /// The explicit implementation exposes the same wrapped service through the decorator
        /// interface without making it public on the class.
        /// </summary>
        ISearchSelectorOrientedSearchService IDecorator<ISearchSelectorOrientedSearchService>.DecoratedObject => DecoratedObject;

        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(ISuggestion suggestion, SuggestionSearchSelector suggestionSearchSelector, CancellationToken? cancellationToken)
        {
            // ConfigureAwait(false) keeps the continuation off any captured context. The token is
            // passed down unchanged and may be null.
            var searchResult = await DecoratedObject.Search(suggestion, suggestionSearchSelector, cancellationToken)
                .ConfigureAwait(false);
            return await UpdateSearchResult(searchResult, cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Interface callers are routed to the protected virtual overload, so subclass overrides
        /// also apply to them.
        /// </summary>
        Task<IEnumerable<ISearchResultItem>> ISearchSelectorOrientedSearchService.Search(ISuggestion suggestion, SuggestionSearchSelector suggestionSearchSelector, CancellationToken? cancellationToken)
            => Search(suggestion, suggestionSearchSelector, cancellationToken);

        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, FreeTextSearchSelector freeTextSearchSelector, CancellationToken? cancellationToken)
        {
            var searchResult = await DecoratedObject.Search(freeText, freeTextSearchSelector, cancellationToken)
                .ConfigureAwait(false);
            return await UpdateSearchResult(searchResult, cancellationToken)
                .ConfigureAwait(false);
        }

        Task<IEnumerable<ISearchResultItem>> ISearchSelectorOrientedSearchService.Search(FreeText freeText, FreeTextSearchSelector freeTextSearchSelector, CancellationToken? cancellationToken)
            => Search(freeText, freeTextSearchSelector, cancellationToken);
    }
}
