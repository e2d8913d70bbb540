/*
 * Decorates an ISearchSelectorOrientedSearchService, covering both the suggestion-selector and the
 * free-text-selector search. Each call runs on the wrapped service, and its results then pass
 * through the inherited UpdateAiringsInSearchResult. That step refetches every airing held by a
 * result and rebuilds the item via the factory. The explicit interface members forward to
 * protected virtual methods, so subclasses override those.
 */
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Identification;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Search.API;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.SearchIntegration {
    public class SelectorBasedSearchServiceResultsAiringReplacer : SearchResultAiringReplacer, ISearchSelectorOrientedSearchService, IDecorator<ISearchSelectorOrientedSearchService> {
        public SelectorBasedSearchServiceResultsAiringReplacer(ISearchSelectorOrientedSearchService searchService, IAiringService airingService, IAiringSearchResultItemFactory airingSearchResultItemFactory)
          : base(airingService, airingSearchResultItemFactory) {
            // Rejects a null service; null airing service or factory has already been rejected by
            // the base constructor.
            DecoratedObject = searchService ?? throw new ArgumentNullException(nameof(searchService));
        }
        protected virtual ISearchSelectorOrientedSearchService DecoratedObject { get; }
        /// <summary>
        /// Suggestion search with a selector: awaits the wrapped call, then the airing refresh. A
        /// null or empty result is returned unchanged, and items without airings keep their place.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(ISuggestion suggestion, SuggestionSearchSelector suggestionSearchSelector, CancellationToken? cancellationToken) {
            IEnumerable<ISearchResultItem> searchResults = await DecoratedObject.Search(suggestion, suggestionSearchSelector, cancellationToken).ConfigureAwait(false);
            return await UpdateAiringsInSearchResult(searchResults).ConfigureAwait(false);
        }
        /// <summary>
        /// Free-text search with a selector follows the same two awaits. The token is passed only
        /// to the wrapped search, not to the airing lookups.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, FreeTextSearchSelector freeTextSearchSelector, CancellationToken? cancellationToken) {
            IEnumerable<ISearchResultItem> searchResults = await DecoratedObject.Search(freeText, freeTextSearchSelector, cancellationToken).ConfigureAwait(false);
            return await UpdateAiringsInSearchResult(searchResults).ConfigureAwait(false);
        }

        /// <summary>
        /// Reads through the virtual property, so an override of DecoratedObject is also what the
        /// decorator interface exposes.
        /// </summary>
        ISearchSelectorOrientedSearchService IDecorator<ISearchSelectorOrientedSearchService>.DecoratedObject {
            get {
                return DecoratedObject;
            }
        }

        /// <summary>
        /// Forwards to the protected overload, so a subclass override of that method applies to
        /// interface callers.
        /// </summary>
        Task<IEnumerable<ISearchResultItem>> ISearchSelectorOrientedSearchService.Search(ISuggestion suggestion, SuggestionSearchSelector suggestionSearchSelector, CancellationToken? cancellationToken) {
            return Search(suggestion, suggestionSearchSelector, cancellationToken);
        }

        Task<IEnumerable<ISearchResultItem>> ISearchSelectorOrientedSearchService.Search(FreeText freeText, FreeTextSearchSelector freeTextSearchSelector, CancellationToken? cancellationToken) {
            return Search(freeText, freeTextSearchSelector, cancellationToken);
        }
    }
}
