/*
 * Decorates a voice search service that accepts two kinds of selector, VoiceSearchSelector and
 * VoicePlaySearchSelector. For either kind, the search runs on the wrapped service first, and the
 * results then pass through UpdateSearchResult from the SearchResultReplacer base. That base
 * receives every constructor argument except the wrapped service. Each interface overload is
 * implemented explicitly and forwards to a protected virtual Search with the matching selector
 * type, so the selector's type picks the path and a subclass can override either one separately.
 */
using Bellelin.TV.Core;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Search.API;
using Bellelin.TV.SearchIntegration;
using Bellelin.TV.Sylatro.CMS.SDK.Services;
using System.Collections.Generic;
using System.Threading.Tasks;
using CancellationToken = System.Threading.CancellationToken;
using IDecoratedVoiceSearchService = Bellelin.TV.Search.API.IVoiceSearchSelectorOrientedSearchService;
using Bellelin.TV.Application.Factories;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Subscription.API;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.DecoratorPattern;
using System;
using Bellelin.BTA;
using Bellelin.BTA.Model;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.Core.Conversion;
using Bellelin.TV.Model;

namespace Bellelin.TV.Application.Services.Search
{
  public class VoiceBasedSearchServiceResultsReplacer : SearchResultReplacer, IDecoratedVoiceSearchService, IDecorator<IDecoratedVoiceSearchService>
  {

    public VoiceBasedSearchServiceResultsReplacer(
      IDecoratedVoiceSearchService searchService,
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
      // A null wrapped service fails at construction with ArgumentNullException instead of on the
      // first search.
      DecoratedObject = searchService ?? throw new ArgumentNullException(nameof(searchService));
    }

    protected virtual IDecoratedVoiceSearchService DecoratedObject { get; }

    /// <summary>
    /// Voice search path: awaits the wrapped service, then hands its result and the caller's token
    /// to UpdateSearchResult. The result is not used until the wrapped call has finished.
    /// </summary>
    protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, VoiceSearchSelector voiceSearchSelector, CancellationToken? cancellationToken)
    {
      IEnumerable<ISearchResultItem> searchResult = await DecoratedObject.Search(
        freeText,
        voiceSearchSelector,
        cancellationToken: cancellationToken
      ).ConfigureAwait(continueOnCapturedContext: false);

      return await UpdateSearchResult(searchResult, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
    }

    /// <summary>
    /// Voice play path: the same two steps as the voice search overload, differing only in the
    /// selector type passed to the wrapped service.
    /// </summary>
    protected virtual async Task<IEnumerable<ISearchResultItem>> Search(FreeText freeText, VoicePlaySearchSelector voicePlaySearchSelector, CancellationToken? cancellationToken)
    {
      IEnumerable<ISearchResultItem> searchResult = await DecoratedObject.Search(
        freeText,
        voicePlaySearchSelector,
        cancellationToken: cancellationToken
      ).ConfigureAwait(continueOnCapturedContext: false);

      return await UpdateSearchResult(searchResult, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
    }

    #region Explicit/Additional interface implementations
    /// <summary>
    /// Exposes the same object the protected DecoratedObject property returns.
    /// </summary>
    IDecoratedVoiceSearchService IDecorator<IDecoratedVoiceSearchService>.DecoratedObject => DecoratedObject;

    /// <summary>
    /// Interface calls are routed through this class, so the virtual overload for the given
    /// selector type runs, including any subclass override.
    /// </summary>
    Task<IEnumerable<ISearchResultItem>> IDecoratedVoiceSearchService.Search(FreeText freeText, VoiceSearchSelector voiceSearchSelector, CancellationToken? cancellationToken)
      => this.Search(freeText, voiceSearchSelector, cancellationToken);

    /// <summary>
    /// The play-selector interface overload follows the same routing, to the
    /// VoicePlaySearchSelector overload of Search.
    /// </summary>
    Task<IEnumerable<ISearchResultItem>> IDecoratedVoiceSearchService.Search(FreeText freeText, VoicePlaySearchSelector voicePlaySearchSelector, CancellationToken? cancellationToken) => this.Search(freeText, voicePlaySearchSelector, cancellationToken);

    #endregion

  }
}
