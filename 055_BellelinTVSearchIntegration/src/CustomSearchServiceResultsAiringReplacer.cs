/*
 * Wraps an ICustomSearchSelectorOrientedSearchService so that each custom-selector search first
 * runs on the wrapped service. Its results then go through the inherited
 * UpdateAiringsInSearchResult, which swaps in freshly fetched airings. The explicit interface
 * member forwards to a protected virtual method, which gives subclasses a point to override while
 * callers keep using the interface.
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
    public class CustomSearchServiceResultsAiringReplacer : SearchResultAiringReplacer, ICustomSearchSelectorOrientedSearchService, IDecorator<ICustomSearchSelectorOrientedSearchService> {
        public CustomSearchServiceResultsAiringReplacer(ICustomSearchSelectorOrientedSearchService searchService, IAiringService airingService, IAiringSearchResultItemFactory airingSearchResultItemFactory)
          : base(airingService, airingSearchResultItemFactory) {
            // A null service is rejected here, so DecoratedObject is never null after
            // construction. The base constructor has already rejected a null airing service or
            // factory before this body runs.
            DecoratedObject = searchService ?? throw new ArgumentNullException(nameof(searchService));
        }
        protected virtual ICustomSearchSelectorOrientedSearchService DecoratedObject { get; }
        /// <summary>
        /// Awaits the wrapped search and then the airing refresh; a null or empty result comes back
        /// unchanged. The token reaches only the wrapped search, not the airing lookups.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, SearchSelector searchSelector, CancellationToken? cancellationToken) {
            IEnumerable<ISearchResultItem> searchResults = await DecoratedObject.Search(freeText, searchSelector, cancellationToken).ConfigureAwait(false);
            return await UpdateAiringsInSearchResult(searchResults).ConfigureAwait(false);
        }

        /// <summary>
        /// Reads through the virtual property, so an override of DecoratedObject is also what the
        /// decorator interface reports.
        /// </summary>
        ICustomSearchSelectorOrientedSearchService IDecorator<ICustomSearchSelectorOrientedSearchService>.DecoratedObject {
            get {
                return DecoratedObject;
            }
        }

        Task<IEnumerable<ISearchResultItem>> ICustomSearchSelectorOrientedSearchService.Search(FreeText freeText, SearchSelector searchSelector, CancellationToken? cancellationToken) {
            return Search(freeText, searchSelector, cancellationToken);
        }
    }
}
