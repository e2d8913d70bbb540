/*
 * Forwards every search call to a service that is chosen at call time by one of four injected
 * component selectors, one for each search interface the class implements. Each explicit interface
 * member calls a protected virtual method with the same shape. That method awaits the selector's
 * SelectComponent, then awaits the matching method on the chosen service and returns its result
 * unchanged. Selection runs again on every call, so two calls in a row may reach different
 * services. Subclasses can override the selector properties or the protected methods to change the
 * routing without touching the interface wiring.
 */
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.TV.Search.API;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Search.Implementation
{
    /// <summary>
    /// All four interfaces are implemented explicitly, so their members can be reached only through
    /// a reference typed as one of those interfaces.
    /// </summary>
    public class DispatchingSearchService : ISearchService, ISearchSelectorOrientedSearchService, ICustomSearchSelectorOrientedSearchService, IVoiceSearchSelectorOrientedSearchService
    {
        /// <summary>
        /// Used by all three ISearchService members: suggestions, search by suggestion and search
        /// by free text.
        /// </summary>
        protected virtual IComponentSelector<ISearchService> SearchServiceComponentSelector { get; }
        /// <summary>
        /// Used by both ISearchSelectorOrientedSearchService overloads, the one taking a
        /// SuggestionSearchSelector and the one taking a FreeTextSearchSelector.
        /// </summary>
        protected virtual IComponentSelector<ISearchSelectorOrientedSearchService> SearchSelectorOrientedSearchServiceComponentSelector { get; }
        protected virtual IComponentSelector<ICustomSearchSelectorOrientedSearchService> CustomSearchSelectorOrientedSearchServiceComponentSelector { get; }
        /// <summary>
        /// Shared by both voice overloads, VoiceSearchSelector and VoicePlaySearchSelector.
        /// </summary>
        protected virtual IComponentSelector<IVoiceSearchSelectorOrientedSearchService> VoiceSearchSelectorOrientedSearchServiceComponentSelector { get; }

        /// <summary>
        /// All four selectors are required. A null one throws ArgumentNullException naming that
        /// parameter, so a partly wired dispatcher cannot be built. The properties are get-only, so
        /// these values stay fixed for the object's lifetime unless a subclass overrides the
        /// virtual getters.
        /// </summary>
        public DispatchingSearchService(
            IComponentSelector<ISearchService> searchServiceComponentSelector,
            IComponentSelector<ISearchSelectorOrientedSearchService> searchSelectorOrientedSearchServiceComponentSelector,
            IComponentSelector<ICustomSearchSelectorOrientedSearchService> customSearchSelectorOrientedSearchServiceComponentSelector,
            IComponentSelector<IVoiceSearchSelectorOrientedSearchService> voiceSearchSelectorOrientedSearchServiceComponentSelector)
        {
            SearchServiceComponentSelector = searchServiceComponentSelector ?? throw new ArgumentNullException(nameof(searchServiceComponentSelector));
            SearchSelectorOrientedSearchServiceComponentSelector = searchSelectorOrientedSearchServiceComponentSelector ?? throw new ArgumentNullException(nameof(searchSelectorOrientedSearchServiceComponentSelector));
            CustomSearchSelectorOrientedSearchServiceComponentSelector = customSearchSelectorOrientedSearchServiceComponentSelector ?? throw new ArgumentNullException(nameof(customSearchSelectorOrientedSearchServiceComponentSelector));
            VoiceSearchSelectorOrientedSearchServiceComponentSelector = voiceSearchSelectorOrientedSearchServiceComponentSelector ?? throw new ArgumentNullException(nameof(voiceSearchSelectorOrientedSearchServiceComponentSelector));
        }
        
        /// <summary>
        /// There are two awaits. The first waits for SelectComponent to pick a service, and the
        /// second waits for that service's GetSuggestions. ConfigureAwait(false) on both lets the
        /// continuations run without returning to the caller's synchronization context. The
        /// cancellation token goes only to the chosen service, not to the selection step.
        /// </summary>
        protected virtual async Task<IEnumerable<ISuggestion>> GetSuggestions(FreeText freeText, CancellationToken? cancellationToken)
        {
            return await (await SearchServiceComponentSelector.SelectComponent().ConfigureAwait(false)).GetSuggestions(freeText, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// This overload and the next differ only in their first argument type. Overload resolution
        /// on ISuggestion versus FreeText decides which one a given interface member reaches.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(ISuggestion suggestion, CancellationToken? cancellationToken)
        {
            return await (await SearchServiceComponentSelector.SelectComponent().ConfigureAwait(false)).Search(suggestion, cancellationToken).ConfigureAwait(false);
        }

        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, CancellationToken? cancellationToken)
        {
            return await (await SearchServiceComponentSelector.SelectComponent().ConfigureAwait(false)).Search(freeText, cancellationToken).ConfigureAwait(false);
        }

        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(ISuggestion suggestion, SuggestionSearchSelector suggestionSearchSelector, CancellationToken? cancellationToken)
        {
            return await (await SearchSelectorOrientedSearchServiceComponentSelector.SelectComponent().ConfigureAwait(false)).Search(suggestion, suggestionSearchSelector, cancellationToken).ConfigureAwait(false);
        }

        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, FreeTextSearchSelector freeTextSearchSelector, CancellationToken? cancellationToken)
        {
            return await (await SearchSelectorOrientedSearchServiceComponentSelector.SelectComponent().ConfigureAwait(false)).Search(freeText, freeTextSearchSelector, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// A plain SearchSelector is routed to the custom-selector service, while
        /// SuggestionSearchSelector and FreeTextSearchSelector above go to the selector-oriented
        /// one. The static type of the selector argument alone decides which component receives the
        /// call.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, SearchSelector searchSelector, CancellationToken? cancellationToken)
        {
            return await (await CustomSearchSelectorOrientedSearchServiceComponentSelector.SelectComponent().ConfigureAwait(false)).Search(freeText, searchSelector, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The voice and voice-play overloads use the same selector. They differ only in the type
        /// of selector passed on to the chosen service.
        /// </summary>
        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, VoiceSearchSelector searchSelector, CancellationToken? cancellationToken)
        {
            return await (await VoiceSearchSelectorOrientedSearchServiceComponentSelector.SelectComponent().ConfigureAwait(false)).Search(freeText, searchSelector, cancellationToken).ConfigureAwait(false);
        }

        protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, VoicePlaySearchSelector searchSelector, CancellationToken? cancellationToken)
        {
            return await (await VoiceSearchSelectorOrientedSearchServiceComponentSelector.SelectComponent().ConfigureAwait(false)).Search(freeText, searchSelector, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Each explicit interface member forwards its arguments unchanged to exactly one protected
        /// virtual method, and each protected method has exactly one such caller. Overriding one
        /// protected method therefore changes the behaviour of one interface member only.
        /// </summary>
        Task<IEnumerable<ISuggestion>> ISearchService.GetSuggestions(FreeText freeText, CancellationToken? cancellationToken) => GetSuggestions(freeText, cancellationToken);
        Task<IEnumerable<ISearchResultItem>> ISearchService.Search(ISuggestion suggestion, CancellationToken? cancellationToken) => Search(suggestion, cancellationToken);
        Task<IEnumerable<ISearchResultItem>> ISearchService.Search(FreeText freeText, CancellationToken? cancellationToken) => Search(freeText, cancellationToken);
        Task<IEnumerable<ISearchResultItem>> ISearchSelectorOrientedSearchService.Search(ISuggestion suggestion, SuggestionSearchSelector suggestionSearchSelector, CancellationToken? cancellationToken) => Search(suggestion, suggestionSearchSelector, cancellationToken);
        Task<IEnumerable<ISearchResultItem>> ISearchSelectorOrientedSearchService.Search(FreeText freeText, FreeTextSearchSelector freeTextSearchSelector, CancellationToken? cancellationToken) => Search(freeText, freeTextSearchSelector, cancellationToken);
        Task<IEnumerable<ISearchResultItem>> ICustomSearchSelectorOrientedSearchService.Search(FreeText freeText, SearchSelector searchSelector, CancellationToken? cancellationToken) => Search(freeText, searchSelector, cancellationToken);
        Task<IEnumerable<ISearchResultItem>> IVoiceSearchSelectorOrientedSearchService.Search(FreeText freeText, VoiceSearchSelector voiceSearchSelector, CancellationToken? cancellationToken) => Search(freeText, voiceSearchSelector, cancellationToken);
        Task<IEnumerable<ISearchResultItem>> IVoiceSearchSelectorOrientedSearchService.Search(FreeText freeText, VoicePlaySearchSelector voicePlaySearchSelector, CancellationToken? cancellationToken) => Search(freeText, voicePlaySearchSelector, cancellationToken);
    }
}
