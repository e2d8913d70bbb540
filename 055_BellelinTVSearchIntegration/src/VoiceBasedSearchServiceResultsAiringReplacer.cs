/*
 * Decorates an IVoiceSearchSelectorOrientedSearchService for its two free-text searches, one with
 * a VoiceSearchSelector and one with a VoicePlaySearchSelector. Each runs on the wrapped service,
 * and its results then pass through the inherited UpdateAiringsInSearchResult. That step swaps
 * each contained airing for one fetched from the airing service. The explicit interface members
 * route to protected virtual methods, which subclasses can override.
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
    public class VoiceBasedSearchServiceResultsAiringReplacer : SearchResultAiringReplacer, IVoiceSearchSelectorOrientedSearchService, IDecorator<IVoiceSearchSelectorOrientedSearchService> {
        public VoiceBasedSearchServiceResultsAiringReplacer(IVoiceSearchSelectorOrientedSearchService searchService, IAiringService airingService, IAiringSearchResultItemFactory airingSearchResultItemFactory)
          : base(airingService, airingSearchResultItemFactory) {
            // Rejects a null service; null airing service or factory has already been rejected by
            // the base constructor.
            DecoratedObject = searchService ?? throw new ArgumentNullException(nameof(searchService));
        }
        protected virtual IVoiceSearchSelectorOrientedSearchService DecoratedObject { get; }
        /// <summary>
        /// Voice search: awaits the wrapped call, then the airing refresh. A null or empty result
        /// comes back unchanged, and a failed airing lookup keeps the original airing.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, VoiceSearchSelector voiceSearchSelector, CancellationToken? cancellationToken) {
            IEnumerable<ISearchResultItem> searchResults = await DecoratedObject.Search(freeText, voiceSearchSelector, cancellationToken).ConfigureAwait(false);
            return await UpdateAiringsInSearchResult(searchResults).ConfigureAwait(false);
        }
        /// <summary>
        /// Voice-play search follows the same path. The token reaches only the wrapped search; the
        /// airing lookups receive none.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, VoicePlaySearchSelector voicePlaySearchSelector, CancellationToken? cancellationToken) {
            IEnumerable<ISearchResultItem> searchResults = await DecoratedObject.Search(freeText, voicePlaySearchSelector, cancellationToken).ConfigureAwait(false);
            return await UpdateAiringsInSearchResult(searchResults).ConfigureAwait(false);
        }

        /// <summary>
        /// Reads through the virtual property, so an overridden DecoratedObject is also what the
        /// decorator interface exposes.
        /// </summary>
        IVoiceSearchSelectorOrientedSearchService IDecorator<IVoiceSearchSelectorOrientedSearchService>.DecoratedObject {
            get {
                return DecoratedObject;
            }
        }

        Task<IEnumerable<ISearchResultItem>> IVoiceSearchSelectorOrientedSearchService.Search(FreeText freeText, VoiceSearchSelector voiceSearchSelector, CancellationToken? cancellationToken) {
            return Search(freeText, voiceSearchSelector, cancellationToken);
        }

        /// <summary>
        /// Forwards to the protected overload, so a subclass override of that method applies to
        /// interface callers.
        /// </summary>
        Task<IEnumerable<ISearchResultItem>> IVoiceSearchSelectorOrientedSearchService.Search(FreeText freeText, VoicePlaySearchSelector voicePlaySearchSelector, CancellationToken? cancellationToken) {
            return Search(freeText, voicePlaySearchSelector, cancellationToken);
        }
    }
}
