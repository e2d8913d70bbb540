/*
 * Implements two search interfaces by handing each call to a component obtained on the spot from
 * one of two injected selectors. Every interface method is an explicit implementation that only
 * forwards to a protected virtual method of the same shape. That method awaits the matching
 * selector's SelectComponent, then awaits the same call on the returned component and returns its
 * result unchanged. Suggestion, plain and UI-language searches go through the ISearchService
 * selector, while the two selector-driven searches use the ISearchSelectorOrientedSearchService
 * selector. No state is kept besides the two selectors, and nothing is cached between calls.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.TV.Search.API;

namespace Bellelin.TV.Search.Implementation
{
	/// <summary>
	/// Callers reach the operations only through the two interfaces, because the class's own
	/// methods are protected; a derived class can reroute any single operation by overriding its
	/// virtual method.
	/// </summary>
	public class DispatchingSearchService : ISearchService, ISearchSelectorOrientedSearchService
	{
		/// <summary>
		/// Both selectors are required: a null for either throws ArgumentNullException here, so the
		/// methods below use them without further null checks.
		/// </summary>
		public DispatchingSearchService(IComponentSelector<ISearchService> searchServiceComponentSelector,
		                                IComponentSelector<ISearchSelectorOrientedSearchService> searchSelectorOrientedSearchServiceComponentSelector)
		{
			SearchServiceComponentSelector = searchServiceComponentSelector
			                                 ?? throw new ArgumentNullException(nameof(searchServiceComponentSelector));
			SearchSelectorOrientedSearchServiceComponentSelector = searchSelectorOrientedSearchServiceComponentSelector
			                                                       ?? throw new ArgumentNullException(nameof(searchSelectorOrientedSearchServiceComponentSelector));
		}

		/// <summary>
		/// Asked for a component on every suggestion, plain search and UI-language search call.
		/// </summary>
		protected IComponentSelector<ISearchService> SearchServiceComponentSelector { get; }
		/// <summary>
		/// Asked for a component only by the two overloads that take a search selector.
		/// </summary>
		protected IComponentSelector<ISearchSelectorOrientedSearchService> SearchSelectorOrientedSearchServiceComponentSelector { get; }

		/// <summary>
		/// Selection happens anew on each call, so consecutive calls may be served by different
		/// components if the selector returns different ones. The cancellation token goes only to
		/// the chosen service, not to SelectComponent, so selection itself cannot be cancelled
		/// through it. ConfigureAwait(false) keeps continuations off any captured synchronization
		/// context.
		/// </summary>
		protected virtual async Task<IEnumerable<ISuggestion>> GetSuggestions(FreeText freeText, CancellationToken? cancellationToken)
		{
			var searchService = await SearchServiceComponentSelector
				.SelectComponent()
				.ConfigureAwait(false);
			var suggestions = await searchService
				.GetSuggestions(freeText, cancellationToken)
				.ConfigureAwait(false);
			return suggestions;
		}
		
		/// <summary>
		/// Same select-then-call pattern; the suggestion is passed on unchecked, so how null is
		/// handled is up to the chosen service.
		/// </summary>
		protected virtual async Task<IEnumerable<ISearchResultItem>> Search(ISuggestion suggestion, CancellationToken? cancellationToken)
		{
			var searchService = await SearchServiceComponentSelector
				.SelectComponent()
				.ConfigureAwait(false);
			var searchResultItems = await searchService
				.Search(suggestion, cancellationToken)
				.ConfigureAwait(false);
			return searchResultItems;
		}

		/// <summary>
		/// Same as the suggestion overload, with the free text forwarded as given.
		/// </summary>
		protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, CancellationToken? cancellationToken)
		{
			var searchService = await SearchServiceComponentSelector
				.SelectComponent()
				.ConfigureAwait(false);
			var searchResultItems = await searchService
				.Search(freeText, cancellationToken)
				.ConfigureAwait(false);
			return searchResultItems;
		}

		/// <summary>
		/// Uses the second selector, so overriding only the ISearchService-based methods leaves
		/// this route unchanged.
		/// </summary>
		protected virtual async Task<IEnumerable<ISearchResultItem>> Search(ISuggestion suggestion, SuggestionSearchSelector suggestionSearchSelector,
		                                                    CancellationToken? cancellationToken)
		{
			var searchSelectorOrientedSearchService = await SearchSelectorOrientedSearchServiceComponentSelector
				.SelectComponent()
				.ConfigureAwait(false);
			var searchResultItems = await searchSelectorOrientedSearchService
				.Search(suggestion, suggestionSearchSelector, cancellationToken)
				.ConfigureAwait(false);
			return searchResultItems;
		}

		/// <summary>
		/// Mirrors the suggestion-selector overload, forwarding the free text and its selector
		/// unchanged.
		/// </summary>
		protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, FreeTextSearchSelector freeTextSearchSelector,
		                                                    CancellationToken? cancellationToken)
		{
			var searchSelectorOrientedSearchService = await SearchSelectorOrientedSearchServiceComponentSelector
				.SelectComponent()
				.ConfigureAwait(false);
			var searchResultItems = await searchSelectorOrientedSearchService
				.Search(freeText, freeTextSearchSelector, cancellationToken)
				.ConfigureAwait(false);
			return searchResultItems;
		}

		/// <summary>
		/// The language is passed through untouched; which results count as matching the UI
		/// language is decided by the chosen component.
		/// </summary>
		protected virtual async Task<IEnumerable<ISearchResultItem>> SearchExcludingUILanguage(ISuggestion suggestion, API.Language uiLanguage, CancellationToken? cancellationToken)
		{
			var searchService = await SearchServiceComponentSelector.SelectComponent()
			                                                         .ConfigureAwait(false);
			var searchResultItems = await searchService.SearchExcludingUILanguage(suggestion, uiLanguage, cancellationToken)
					.ConfigureAwait(false);
			return searchResultItems;
		}

		/// <summary>
		/// Counterpart of SearchExcludingUILanguage for the suggestion, again resolving the
		/// component through the ISearchService selector.
		/// </summary>
		protected virtual async Task<IEnumerable<ISearchResultItem>> SearchForUILanguage(ISuggestion suggestion, API.Language uiLanguage, CancellationToken? cancellationToken)
		{
			var searchService = await SearchServiceComponentSelector.SelectComponent()
																	 .ConfigureAwait(false);
			var searchResultItems = await searchService.SearchForUILanguage(suggestion, uiLanguage, cancellationToken)
					.ConfigureAwait(false);
			return searchResultItems;
		}

		/// <summary>
		/// Free-text form of the excluding search, with the same selection and forwarding steps.
		/// </summary>
		protected virtual async Task<IEnumerable<ISearchResultItem>> SearchExcludingUILanguage(FreeText freeText, API.Language uiLanguage, CancellationToken? cancellationToken)
		{
			var searchService = await SearchServiceComponentSelector.SelectComponent()
			                                                         .ConfigureAwait(false);
			var searchResultItems = await searchService.SearchExcludingUILanguage(freeText, uiLanguage, cancellationToken)
					.ConfigureAwait(false);
			return searchResultItems;
		}
		/// <summary>
		/// Free-text form of the UI-language search, with the same selection and forwarding steps.
		/// </summary>
		protected virtual async Task<IEnumerable<ISearchResultItem>> SearchForUILanguage(FreeText freeText, API.Language uiLanguage, CancellationToken? cancellationToken)
		{
			var searchService = await SearchServiceComponentSelector.SelectComponent()
																	 .ConfigureAwait(false);
			var searchResultItems = await searchService.SearchForUILanguage(freeText, uiLanguage, cancellationToken)
					.ConfigureAwait(false);
			return searchResultItems;
		}

		/// <summary>
		/// The explicit implementations return the protected method's task directly without
		/// awaiting it, so faults and cancellation reach the caller exactly as that task reports
		/// them.
		/// </summary>
		Task<IEnumerable<ISuggestion>> ISearchService.GetSuggestions(FreeText freeText, CancellationToken? cancellationToken)
		{
			return GetSuggestions(freeText, cancellationToken);
		}

		Task<IEnumerable<ISearchResultItem>> ISearchService.Search(ISuggestion suggestion, CancellationToken? cancellationToken)
		{
			// The this qualifier does not bypass virtual dispatch, so a subclass override of
			// Search is what runs here.
			return this.Search(suggestion, cancellationToken);
		}

		Task<IEnumerable<ISearchResultItem>> ISearchService.Search(FreeText freeText, CancellationToken? cancellationToken)
		{
			return this.Search(freeText, cancellationToken);
		}

		/// <summary>
		/// Routed to the protected overload that resolves its component through the
		/// selector-oriented selector.
		/// </summary>
		Task<IEnumerable<ISearchResultItem>> ISearchSelectorOrientedSearchService.Search(ISuggestion suggestion,
		                                                                                 SuggestionSearchSelector suggestionSearchSelector,
		                                                                                 CancellationToken? cancellationToken)
		{
			return this.Search(suggestion, suggestionSearchSelector, cancellationToken);
		}

		Task<IEnumerable<ISearchResultItem>> ISearchSelectorOrientedSearchService.Search(FreeText freeText,
		                                                                                 FreeTextSearchSelector freeTextSearchSelector,
		                                                                                 CancellationToken? cancellationToken)
		{
			return this.Search(freeText, freeTextSearchSelector, cancellationToken);
		}

		/// <summary>
		/// The suggestion and free-text forms stay separate overloads down to the component, so
		/// each can be overridden independently.
		/// </summary>
		Task<IEnumerable<ISearchResultItem>> ISearchService.SearchExcludingUILanguage(ISuggestion suggestion, API.Language uiLanguage, CancellationToken? cancellationToken)
		{
			return SearchExcludingUILanguage(suggestion, uiLanguage, cancellationToken);
		}

		Task<IEnumerable<ISearchResultItem>> ISearchService.SearchExcludingUILanguage(FreeText freeText, API.Language uiLanguage, CancellationToken? cancellationToken)
		{
			return SearchExcludingUILanguage(freeText, uiLanguage, cancellationToken);
		}
        Task<IEnumerable<ISearchResultItem>> ISearchService.SearchForUILanguage(ISuggestion suggestion, API.Language uiLanguage, CancellationToken? cancellationToken)
		{
			return SearchForUILanguage(suggestion, uiLanguage, cancellationToken);
		}

		/// <summary>
		/// Last forwarding member; like the others it adds no logic of its own.
		/// </summary>
		Task<IEnumerable<ISearchResultItem>> ISearchService.SearchForUILanguage(FreeText freeText, API.Language uiLanguage, CancellationToken? cancellationToken)
		{
			return SearchForUILanguage(freeText, uiLanguage, cancellationToken);
		}
	}
}
