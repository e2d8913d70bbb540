/*
 * Decorates a selector-oriented search service. Each Search overload, for suggestions or for free
 * text, first awaits the decorated service, then passes its results through the inherited
 * UpdateSearchResult and returns that updated sequence. The decorated service only supplies the
 * raw results; every other constructor dependency belongs to the SearchResultReplacer base, which
 * does the updating. The explicit interface members forward to protected virtual methods, so
 * subclasses can change either step.
 */
namespace Bellelin.TV.Application.Services.Search
{
	#region Using Directives

using Factories;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using SearchIntegration;
using Instrumentation;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.TV.Search.API;
using Renting;
using Bellelin.TV.Subscription.API;
using Bellelin.BTA;
using System;
using Bellelin.DeviceManagement;
using Bellelin.TV.Model;
using Bellelin.BTA.Bridge;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

#endregion

	public class SelectorBasedSearchServiceResultsReplacer : SearchResultReplacer, ISearchSelectorOrientedSearchService, Bellelin.Core.DecoratorPattern.IDecorator<ISearchSelectorOrientedSearchService>
	{
		#region Constructors

		/// <summary>
		/// All dependencies except the search service go to the base class; a null search service
		/// throws.
		/// </summary>
		public SelectorBasedSearchServiceResultsReplacer(ISearchSelectorOrientedSearchService searchService, IAiringService airingService, IAiringSearchResultItemFactory airingSearchResultItemFactory, IVODDataAggregationFactory vodDataAggregationFactory, Bellelin.TV.Renting.API.IRentService rentService, Bellelin.TV.Renting.API.ICreditService creditService, IPackageService packageService, IValueProvider<Bellelin.TV.Renting.API.ICustomer> customerProvider, IGlobalDataService btaGlobalDataService, IValueProvider<ISystemInformation> readOnlySystemInformationProvider, IValueProvider<NetworkConnectionType> networkConnectionTypeProvider, IConverter<Tuple<DeviceType, OSType>, DeviceTypeExternalId> deviceTypeAndOSTypeToDeviceTypeExternalIdConverter, IValueProvider<AccountIdentifier> accountIdentifierProvider, IValueProvider<ClientIdentifier> clientIdentifierProvider)
			: base(airingService, airingSearchResultItemFactory, vodDataAggregationFactory, rentService, creditService, packageService, customerProvider, btaGlobalDataService, readOnlySystemInformationProvider, networkConnectionTypeProvider, deviceTypeAndOSTypeToDeviceTypeExternalIdConverter, accountIdentifierProvider, clientIdentifierProvider)
		{
			DecoratedObject = searchService ?? throw new ArgumentNullException(nameof(searchService));
		}

		#endregion

		#region Methods

		protected async virtual Task<IEnumerable<ISearchResultItem>> Search(ISuggestion suggestion, SuggestionSearchSelector suggestionSearchSelector, CancellationToken? cancellationToken)
		{
			// ConfigureAwait(false) lets the continuation run without returning to the caller's
			// synchronization context; the raw results go to the update step unchanged.
			IEnumerable<ISearchResultItem> originalSearchResults = await DecoratedObject.Search(suggestion, suggestionSearchSelector, cancellationToken).ConfigureAwait(false);

			// The update step is given the same cancellation token as the search.
			IEnumerable<ISearchResultItem> updatedSearchResults = await UpdateSearchResult(originalSearchResults, cancellationToken).ConfigureAwait(false);

			return updatedSearchResults;
		}

		protected async virtual Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, FreeTextSearchSelector freeTextSearchSelector, CancellationToken? cancellationToken)
		{
			// Follows the same two-step flow as the suggestion overload: the decorated free-text
			// search runs first, then the inherited update.
			IEnumerable<ISearchResultItem> originalSearchResults = await DecoratedObject.Search(freeText, freeTextSearchSelector, cancellationToken).ConfigureAwait(false);

			IEnumerable<ISearchResultItem> updatedSearchResults = await UpdateSearchResult(originalSearchResults, cancellationToken).ConfigureAwait(false);

			return updatedSearchResults;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Inner search service that produces the results before they are updated; it is set once
		/// in the constructor.
		/// </summary>
		protected virtual ISearchSelectorOrientedSearchService DecoratedObject { get; }

		#endregion

		#region ISearchSelectorOrientedSearchService Members

		/// <summary>
		/// Exposes the inner service through the decorator interface without making it public on
		/// the class.
		/// </summary>
		ISearchSelectorOrientedSearchService Bellelin.Core.DecoratorPattern.IDecorator<ISearchSelectorOrientedSearchService>.DecoratedObject => DecoratedObject;

		/// <summary>
		/// Forwards to the protected virtual overload, so interface callers reach any override a
		/// subclass provides.
		/// </summary>
		Task<IEnumerable<ISearchResultItem>> ISearchSelectorOrientedSearchService.Search(ISuggestion suggestion, SuggestionSearchSelector suggestionSearchSelector, CancellationToken? cancellationToken)
		{
			return Search(suggestion, suggestionSearchSelector, cancellationToken);
		}

		Task<IEnumerable<ISearchResultItem>> ISearchSelectorOrientedSearchService.Search(FreeText freeText, FreeTextSearchSelector freeTextSearchSelector, CancellationToken? cancellationToken)
		{
			return Search(freeText, freeTextSearchSelector, cancellationToken);
		}

		#endregion
	}
}
