using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API.VODCatalog;
using Bellelin.BTA;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Factory;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.Factories;
using Bellelin.TV.Application.Models.Search;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Renting.Implementation;
using Bellelin.TV.Search.API;
using Bellelin.TV.SearchIntegration;
using Bellelin.TV.Subscription.API;
using Bellelin.TV.VODCatalog.Implementation.TaskBased;

namespace Bellelin.TV.Application.Services.Search
{
    /// <summary>
    /// VOD and EPG Search replacer which will update VOD search results with Rentals and Airing search result with AiringService
    /// </summary>
    public abstract class SearchResultReplacer
    {
        #region Member

        private readonly IAiringService                      _AiringService;
        private readonly IAiringSearchResultItemFactory      _AiringSearchResultItemFactory;
        private readonly IRentService                        _RentingService;
        private readonly ICreditService _CreditService;
        private readonly IPackageService                     _PackageService;
        private readonly IValueProvider<ICustomer>           _CustomerProvider;
        private readonly IVODDataAggregationFactory          _VODDataAggregationFactory;
        private readonly IGlobalDataService                  _BTAGlobalDataService;
        private readonly IValueProvider<ISystemInformation>  _ReadOnlySystemInformationProvider;
        private readonly IConverter<Tuple<DeviceType, OSType>, DeviceTypeExternalId> _DeviceTypeAndOSTypeToDeviceTypeExternalIdConverter;

        private readonly IValueProvider<AccountIdentifier> _AccountIdentifierProvider;
        private readonly IValueProvider<ClientIdentifier>  _ClientIdentifierProvider;

        private readonly IValueProvider<NetworkConnectionType> _NetworkConnectionTypeProvider;

        #endregion Member

        #region Constructor

        /// <summary>
        /// Create an instance of SearchResultReplacer
        /// </summary>
        /// <param name="airingService">Airing service from the Domain service layer to get an Airing</param>
        /// <param name="airingSearchResultItemFactory">Airing search result item; Updates Search result containing an Airing with an domain updated airing</param>
        /// <param name="vodDataAggregationFactory">VOD data aggregation factory, used to aggregate all data into the VOD search result item</param>
        /// <param name="rentService">Service which returns rented item</param>
        /// <param name="creditService">Service which returns credit items</param>
        /// <param name="packageService">Service which returns BTA package IDs</param>
        /// <param name="customerProvider">Value provider that returns information about our customer, of interest is the usergroup</param>
        /// <param name="btaGlobalDataService">BTA Global Data service for retrieving device types</param>
        /// <param name="readOnlySystemInformationProvider">Value provider which retrieves system information</param>
        /// <param name="deviceTypeAndOSTypeToDeviceTypeExternalIdConverter">Converter which converts deviceType and OSType into the DeviceTypeExtenalId model .</param>
        /// <param name="accountIdentifierProvider">Value provider that returns the account identifier, of interest is the householdId</param>
        /// <param name="clientIdentifierProvider">Value provider that returns the client identifier,  of interest is the deviceId</param>
        /// <param name="networkConnectionTypeProvider">Value provider that returns the network type to which the device is connected.</param>
        public SearchResultReplacer(IAiringService                                                                    airingService,
                                       IAiringSearchResultItemFactory                                                 airingSearchResultItemFactory,
                                       IVODDataAggregationFactory                                                     vodDataAggregationFactory,
                                       IRentService                                                                   rentService,
                                       ICreditService                                                                 creditService,
                                       IPackageService                                                                packageService,
                                       IValueProvider<ICustomer>                                                      customerProvider,
                                       IGlobalDataService                                                             btaGlobalDataService,
                                       IValueProvider<ISystemInformation>                                             readOnlySystemInformationProvider,
                                       IValueProvider<NetworkConnectionType>                                          networkConnectionTypeProvider,
                                       IConverter<Tuple<DeviceType, OSType>, DeviceTypeExternalId>                    deviceTypeAndOSTypeToDeviceTypeExternalIdConverter,
                                       IValueProvider<AccountIdentifier>                                              accountIdentifierProvider,
                                       IValueProvider<ClientIdentifier>                                               clientIdentifierProvider)
        {
            _AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            _AiringSearchResultItemFactory = airingSearchResultItemFactory ?? throw new ArgumentNullException(nameof(airingSearchResultItemFactory));
            _RentingService = rentService ?? throw new ArgumentNullException(nameof(rentService));
            _CreditService = creditService ?? throw new ArgumentNullException(nameof(creditService));
            _PackageService = packageService ?? throw new ArgumentNullException(nameof(packageService));
            _CustomerProvider = customerProvider ?? throw new ArgumentNullException(nameof(customerProvider));
            _VODDataAggregationFactory = vodDataAggregationFactory ?? throw new ArgumentNullException(nameof(vodDataAggregationFactory));
            _NetworkConnectionTypeProvider = networkConnectionTypeProvider ?? throw new ArgumentNullException(nameof(networkConnectionTypeProvider));
            _BTAGlobalDataService = btaGlobalDataService ?? throw new ArgumentNullException(nameof(btaGlobalDataService));
            _ReadOnlySystemInformationProvider = readOnlySystemInformationProvider ?? throw new ArgumentNullException(nameof(readOnlySystemInformationProvider));
            _DeviceTypeAndOSTypeToDeviceTypeExternalIdConverter = deviceTypeAndOSTypeToDeviceTypeExternalIdConverter ?? throw new ArgumentNullException(nameof(deviceTypeAndOSTypeToDeviceTypeExternalIdConverter));
            _AccountIdentifierProvider = accountIdentifierProvider ?? throw new ArgumentNullException(nameof(accountIdentifierProvider));
            _ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
        }

        #endregion Constructor

        #region Public methods

        /// <summary>
        /// Update the search result with the right Airing based on the current Source.
        /// </summary>
        /// <param name="searchResults">Collection of search results</param>
        /// <param name="cancellationToken">Token which can be used to cancel the asynchronous operations</param>
        protected virtual async Task<IEnumerable<ISearchResultItem>> UpdateSearchResult(IEnumerable<ISearchResultItem> searchResults, CancellationToken? cancellationToken)
        {
            // If there aren't any, search results, return them immediately
            if (searchResults == null || !searchResults.Any())
            {
                // A null input is returned as null, and an empty input is returned as the same
                // instance.
                return searchResults;
            }

            // This stays null when there are no VOD hits. It is read only in the VOD branch of
            // ReplaceSearchResultItems, and that branch is not reached in that case.
            var vodRelatedData = default(VodRelatedData);

            // The VOD data is only fetched when at least one hit is a VOD group, which spares
            // several service calls for airing-only results.
            if (searchResults.Any(item => item is IContainer<IVODVariantGroup>))
            {
                vodRelatedData = await FetchVODRelatedData(searchResults, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            }

            return await ReplaceSearchResultItems(searchResults, vodRelatedData, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
        }

        #endregion Public methods

        #region Private methods

        private async Task<VodRelatedData> FetchVODRelatedData(IEnumerable<ISearchResultItem> searchResults, CancellationToken? cancellationToken)
        {
            Task<IResult<IEnumerable<IRental>>>               rentalTask;

            // The customer is awaited first because both the rentals and the credits requests need
            // it. The remaining requests are started without awaiting so they run concurrently.
            var customer = await _CustomerProvider.GetValue(cancellationToken).ConfigureAwait(continueOnCapturedContext: false);

            rentalTask = GetAllRentals(customer , cancellationToken);

            var networkConnectionTypeTask = _NetworkConnectionTypeProvider.GetValue(cancellationToken);
            var packageIdsTask            = _PackageService.GetAllValidSubscribedVODPackageItemIds();

            var accountIdentifierTask = _AccountIdentifierProvider.GetValue(cancellationToken);
            var clientIdentifierTask  = _ClientIdentifierProvider.GetValue(cancellationToken);

            var readOnlySystemInformationTask = _ReadOnlySystemInformationProvider.GetValue();

            var rentItemIds  = new List<IRentItemId>();

            foreach (var searchResultItem in searchResults)
            {
                // Airing hits and VOD hits with a null or empty id add nothing here.
                var id = (searchResultItem as IContainer<IVODVariantGroup>)?.ContainedItem?.Id?.Id;

                if (!string.IsNullOrEmpty(id))
                {
                    rentItemIds.Add(new RentItemId(id));
                }
            }

            ISystemInformation       systemInformation = null;
            GetGlobalDataResult      globalDataResult  = null;
            Task<IResult<IDictionary<IRentItemId, IEnumerable<ICredit>>>> creditsTask;

            // Credits are requested only for the ids gathered above. An empty list is still sent
            // when no VOD hit has an id.
            creditsTask = _CreditService.GetCredits(customer, rentItemIds, cancellationToken);

            // Global data and system information are fetched only when the device reports a
            // network connection. Otherwise both stay null in VodRelatedData and reach
            // VerifyAndSetIfVodIsDownloadable as null.
            if (await networkConnectionTypeTask.ConfigureAwait(continueOnCapturedContext: false) != NetworkConnectionType.None)
            {
                // The household and device identifiers are both required to build the global data
                // request.
                await Task.WhenAll(accountIdentifierTask, clientIdentifierTask).ConfigureAwait(continueOnCapturedContext: false);

                var accountIdentifier = accountIdentifierTask.Result;
                var clientIdentifier  = clientIdentifierTask.Result;

                var globalDataRequestParameters = ApplicationAreaSpecificRequestParameterFactory.Create<GetGlobalDataRequestParameters>(
                    new CPDAreaSpecificRequestContext(GetHouseholdIdentifier(accountIdentifier), GetDeviceIdentifier(clientIdentifier))
                );

                var globalDataTask = _BTAGlobalDataService.GetGlobalData(globalDataRequestParameters);

                // System information was started earlier and is awaited together with the global
                // data.
                await Task.WhenAll(readOnlySystemInformationTask, globalDataTask).ConfigureAwait(continueOnCapturedContext: false);

                systemInformation = readOnlySystemInformationTask.Result;
                globalDataResult  = globalDataTask.Result;
            }

            // Awaiting all three first means the .Result reads below do not block. A fault in any
            // of them propagates from here.
            await Task.WhenAll(rentalTask, packageIdsTask, creditsTask).ConfigureAwait(continueOnCapturedContext: false);

            // Missing or unsuccessful results become null rather than throwing, and the
            // aggregation receives those nulls.
            var rentals              = rentalTask?.Result?.Result;
            var packageIds           = packageIdsTask?.Result?.Result;
            var creditsData          = creditsTask?.Result?.Result;

            // Credits are re-keyed by the string id so they can be looked up with
            // vodVariantGroup.Id.Id. ToDictionary throws if two keys share the same Id string.
            Dictionary<string, IEnumerable<ICredit>> credits = creditsData?.ToDictionary(c => c.Key.Id, c => c.Value);
            
            return new VodRelatedData(rentals: rentals, packageIds: packageIds, credits: credits, globalData: globalDataResult, systemInformation: systemInformation);
        }

        private async Task<IEnumerable<ISearchResultItem>> ReplaceSearchResultItems(IEnumerable<ISearchResultItem> searchResults, VodRelatedData vodRelatedData, CancellationToken? cancellationToken)
        {
            // The results are copied to a list so items can be replaced by index without altering
            // the caller's sequence.
            var list      = searchResults.ToList();
            var taskArray = new List<Task>();

            // Items that are neither airing containers nor VOD containers are returned unchanged.
            for (var i = 0; i < list.Count(); i++)
            {
                var searchResult = list[i];

                /* In this code section we check the search result type, we update the current item or items according to this type:
                 * - in case of a airing, we need to check the source of the airing and update the search result accordingly 
                 * (a new IAiring instance is retrieved based on the new source of the original one)
                 */
                if (searchResult is IContainer<IEnumerable<IAiring>> searchResultContainerOfAirings)
                {
                    var airingList = searchResultContainerOfAirings.ContainedItem.ToList();
                    // The factory receives airingList before any refreshed airing is written into
                    // it. The continuations below change this list in place, and they are all
                    // awaited before the method returns.
                    list[i] = _AiringSearchResultItemFactory.Create(searchResult, airingList);

                    for (var airingIndex = 0; airingIndex < airingList.Count; airingIndex++)
                    {
                        // A C# for loop shares one index variable across iterations, so each
                        // continuation needs its own copy. Without it, every continuation would
                        // see the final value of airingIndex.
                        var airingIndexCopy = airingIndex;
                        var airing = airingList[airingIndex];

                        taskArray.Add(_AiringService.GetAiring(airing.Id).ContinueWith(
                                          task =>
                                          {
                                              // The original airing is kept whenever the lookup
                                              // faults, is cancelled, fails, or returns null. A
                                              // failed refresh never removes or blanks a hit.
                                              if (!task.IsFaulted && !task.IsCanceled && task.Result != null && task.Result.IsSuccessful && task.Result.Result != null)
                                              {
                                                  airingList[airingIndexCopy] = task.Result.Result;
                                              }
                                          }
                                      )
                                     );
                    }
                }
                else if (searchResult is IContainer<IVODVariantGroup> searchResultContainerOfVODs)
                {
                    /* Otherwise, if it's a VOD, it's slightly more complex; we need to do the following:
                     * (1) verify whether the main VOD variant can be downloaded,
                     * (2) check their rented status
                     * (3) to see if they're part of a BTA package.
                     */
                    var vodVariantGroup    = searchResultContainerOfVODs.ContainedItem;
                    var aggregatedVariant  = AggregateVODDataIntoSearchResultItem(vodVariantGroup, vodRelatedData, cancellationToken);
                    // When aggregation yields nothing, the original search result item is kept.
                    if (aggregatedVariant != null)
                    {
                        list[i] = aggregatedVariant;
                    }
                }
            }

            // All airing refreshes must finish before the list is returned, or callers could see
            // partly updated airing lists.
            await Task.WhenAll(taskArray).ConfigureAwait(continueOnCapturedContext: false);

            return list;
        }

        private Task<IResult<IEnumerable<IRental>>> GetAllRentals(ICustomer customer, CancellationToken? cancellationToken)
        {
            // Only rentals that are currently available are fetched, and without item details.
            return _RentingService.GetRentals(customer
                                              , new RentalFilter { CurrentlyAvailableOnly = true, IncludeRentItemDetails = false }
                                              , cancellationToken);
        }

        /// <summary>
        /// Returns null when the aggregation factory returns null, so the caller keeps the original
        /// item.
        /// </summary>
        private ISearchResultItem AggregateVODDataIntoSearchResultItem(IVODVariantGroup vodVariantGroup, VodRelatedData vodRelatedData, CancellationToken? cancellationToken)
        {
            IEnumerable<ICredit> creditItem = null;
            // When Credits is null or has no entry for this group, creditItem stays null and the
            // aggregation receives no credits.
            vodRelatedData.Credits?.TryGetValue(vodVariantGroup.Id.Id, out creditItem);
            // Verify if you can offload current vod variant
            Bellelin.TV.BTAIntegration.VodSemantics.VerifyAndSetIfVodIsDownloadable(vodVariantGroup.MainVODVariant, vodRelatedData.SystemInformation, vodRelatedData.GlobalData, _DeviceTypeAndOSTypeToDeviceTypeExternalIdConverter);

            // Rentals, credits and package ids may each be null here when their requests returned
            // no result.
            var variantGroup = _VODDataAggregationFactory.AggregateVODVariantGroupData(vodVariantGroup, vodRelatedData.Rentals, creditItem, vodRelatedData.PackageIds, cancellationToken);

            if (variantGroup == null)
            {
                return null;
            }

            return new SearchResultItem<IVODVariantGroup>(variantGroup);
        }

        private static string GetDeviceIdentifier(ClientIdentifier clientIdentifier)
        {
            // Any identifier that is not a BEP client identifier yields a null device id.
            if (clientIdentifier is BEPClientIdentifier bepClientIdentifier)
            {
                return ((IContainer<T_RegisteredDevice2>)bepClientIdentifier).ContainedItem.DeviceId;
            }

            return null;
        }

        private static T_ID GetHouseholdIdentifier(AccountIdentifier accountIdentifier)
        {
            // Any identifier that is not a BEP account identifier yields a null household id.
            if (accountIdentifier is BEPAccountIdentifier bepAccountIdentifier)
            {
                return ((IContainer<Tuple<T_AccountInfo, T_UserAccountInfo>>)bepAccountIdentifier).ContainedItem.Item1.HouseHoldId;
            }

            return null;
        }

        #endregion Private methods

        #region Helper classes

        /// <summary>
        /// Container for search related data used for updating VOD search results
        /// </summary>
        class VodRelatedData
        {
            /// <summary>
            /// Every value may be null. GlobalData and SystemInformation are only filled when the
            /// device has a network connection.
            /// </summary>
            internal VodRelatedData(IEnumerable<IRental> rentals, IEnumerable<IPackageItemId> packageIds,IDictionary<string, IEnumerable<ICredit>> credits, GetGlobalDataResult globalData, ISystemInformation systemInformation)
            {
                Rentals           = rentals;
                PackageIds        = packageIds;
                Credits           = credits;
                GlobalData        = globalData;
                SystemInformation = systemInformation;
            }

            internal IEnumerable<IRental>                              Rentals           { get; }

            internal IEnumerable<IPackageItemId>                       PackageIds        { get; }

            internal IDictionary<string, IEnumerable<ICredit>> Credits { get; }

            internal GetGlobalDataResult                               GlobalData        { get; }

            internal ISystemInformation                                SystemInformation { get; }
        }

        #endregion Helper classes
    }
}
