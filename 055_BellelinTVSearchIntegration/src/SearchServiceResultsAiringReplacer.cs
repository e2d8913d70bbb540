/*
 * Decorates an ISearchService. Suggestions pass straight through from the wrapped service. Both
 * search overloads run on the wrapped service, and their results then go through the inherited
 * UpdateAiringsInSearchResult, which replaces contained airings with fetched ones. Each explicit
 * interface member forwards to a protected virtual counterpart, which is where a subclass changes
 * behaviour.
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
    public class SearchServiceResultsAiringReplacer : SearchResultAiringReplacer, ISearchService, IDecorator<ISearchService> {
        public SearchServiceResultsAiringReplacer(ISearchService searchService, IAiringService airingService, IAiringSearchResultItemFactory airingSearchResultItemFactory)
           : base(airingService, airingSearchResultItemFactory) {
            // Rejects a null service; the base constructor has already rejected a null airing
            // service or factory.
            DecoratedObject = searchService ?? throw new ArgumentNullException(nameof(searchService));
        }
        protected virtual ISearchService DecoratedObject { get; }
        /// <summary>
        /// Suggestions carry no airing refresh here, so the wrapped task is returned directly
        /// without awaiting.
        /// </summary>
        protected virtual Task<IEnumerable<ISuggestion>> GetSuggestions(FreeText freeText, CancellationToken? cancellationToken) {
            return DecoratedObject.GetSuggestions(freeText, cancellationToken);
        }
        /// <summary>
        /// Search by a chosen suggestion; the wrapped results, including null or empty ones, go
        /// through the airing refresh before being returned.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(ISuggestion suggestion, CancellationToken? cancellationToken) {
            IEnumerable<ISearchResultItem> searchResults = await DecoratedObject.Search(suggestion, cancellationToken).ConfigureAwait(false);
            return await UpdateAiringsInSearchResult(searchResults).ConfigureAwait(false);
        }
        /// <summary>
        /// Free-text search takes the same path. The token reaches only the wrapped search; the
        /// airing lookups get none.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, CancellationToken? cancellationToken) {
            IEnumerable<ISearchResultItem> searchResults = await DecoratedObject.Search(freeText, cancellationToken).ConfigureAwait(false);
            return await UpdateAiringsInSearchResult(searchResults).ConfigureAwait(false);
        }

        /// <summary>
        /// Reads through the virtual property, so an overridden DecoratedObject is what the
        /// decorator interface reports.
        /// </summary>
        ISearchService IDecorator<ISearchService>.DecoratedObject {
            get {
                return DecoratedObject;
            }
        }

        Task<IEnumerable<ISuggestion>> ISearchService.GetSuggestions(FreeText freeText, CancellationToken? cancellationToken) {
            return GetSuggestions(freeText, cancellationToken);
        }

        Task<IEnumerable<ISearchResultItem>> ISearchService.Search(ISuggestion suggestion, CancellationToken? cancellationToken) {
            return Search(suggestion, cancellationToken);
        }

        Task<IEnumerable<ISearchResultItem>> ISearchService.Search(FreeText freeText, CancellationToken? cancellationToken) {
            return Search(freeText, cancellationToken);
        }
    }
}
