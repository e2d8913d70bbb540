/*
 * Decorates a search service that takes a SearchSelector. Each search goes to the wrapped service
 * first, and its results then pass through UpdateSearchResult, inherited from
 * SearchResultReplacer, before being returned. Every constructor argument except the wrapped
 * service is handed unchanged to that base. The interface member is implemented explicitly and
 * forwards to a protected virtual Search, so a subclass can change the flow by overriding that
 * method.
 */
using Bellelin.TV.Renting.API;
using Bellelin.TV.Search.API;
using Bellelin.TV.SearchIntegration;
using Bellelin.TV.Sylatro.CMS.SDK.Services;
using Bellelin.TV.Subscription.API;
using System.Collections.Generic;
using System.Threading.Tasks;
using IDecoratedCustomSearchService = Bellelin.TV.Search.API.ICustomSearchSelectorOrientedSearchService;
using CancellationToken = System.Threading.CancellationToken;
using IAiringService = Bellelin.TV.DomainModelServices.TaskBased.IAiringService;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.DecoratorPattern;
using System;
using Bellelin.BTA;
using Bellelin.BTA.Model;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.Core.Conversion;
using Bellelin.TV.Model;
using Bellelin.TV.Application.Factories;

namespace Bellelin.TV.Application.Services.Search
{
  public class CustomSearchServiceResultsReplacer : SearchResultReplacer, IDecoratedCustomSearchService, IDecorator<IDecoratedCustomSearchService>
  {
    public CustomSearchServiceResultsReplacer(
      IDecoratedCustomSearchService searchService,
      IAiringService airingService,
      IAiringSearchResultItemFactory airingSearchResultItemFactory,
      IVODDataAggregationFactory vodDataAggregationFactory,
      IRentService rentService,
      ICreditService creditService,
      IPackageService packageService,
      IValueProvider<ICustomer> customerProvider,
      IGlobalDataService btaGlobalDataService,
      IValueProvider<ISystemInformation> readOnlySystemInformationProvider,
      IValueProvider<NetworkConnectionType> networkConnectionTypeProvider,
      IConverter<Tuple<DeviceType, OSType>, DeviceTypeExternalId> deviceTypeAndOSTypeToDeviceTypeExternalIdConverter,
      IValueProvider<AccountIdentifier> accountIdentifierProvider,
      IValueProvider<ClientIdentifier> clientIdentifierProvider
      ) : base(airingService, airingSearchResultItemFactory, vodDataAggregationFactory, rentService, creditService, packageService, customerProvider, btaGlobalDataService, readOnlySystemInformationProvider, networkConnectionTypeProvider, deviceTypeAndOSTypeToDeviceTypeExternalIdConverter, accountIdentifierProvider, clientIdentifierProvider)
    {
      // Only the wrapped service is null-checked here, so a null searchService fails at
      // construction rather than on the first search.
      DecoratedObject = searchService ?? throw new ArgumentNullException(nameof(searchService));
    }

    protected virtual IDecoratedCustomSearchService DecoratedObject { get; }

    /// <summary>
    /// The two steps run in order: the wrapped search finishes first, and then its result goes to
    /// UpdateSearchResult. Both steps receive the caller's cancellation token.
    /// </summary>
    protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, SearchSelector searchSelector, CancellationToken? cancellationToken)
    {
      IEnumerable<ISearchResultItem> searchResult = await DecoratedObject.Search(
        freeText,
        searchSelector,
        cancellationToken: cancellationToken
      ).ConfigureAwait(continueOnCapturedContext: false);

      return await UpdateSearchResult(searchResult, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
    }

    #region Explicit/Additional interface implementations
    /// <summary>
    /// Exposes the same wrapped service the protected property returns.
    /// </summary>
    IDecoratedCustomSearchService IDecorator<IDecoratedCustomSearchService>.DecoratedObject => DecoratedObject;

    /// <summary>
    /// Interface callers land on the protected virtual Search above, where any override takes
    /// effect.
    /// </summary>
    Task<IEnumerable<ISearchResultItem>> IDecoratedCustomSearchService.Search(FreeText freeText, SearchSelector searchSelector, CancellationToken? cancellationToken)
      => this.Search(freeText, searchSelector, cancellationToken);

    #endregion

  }
}
