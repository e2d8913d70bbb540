/*
 * Builds swimlane item lists by merging a backend swimlane response with global data, system
 * information and, when the swimlane holds movies, the customer's subscribed package items,
 * credits and current rentals. GetSwimLaneItems first builds both request parameter sets in
 * parallel, then runs the swimlane and global data calls alongside the system information lookup.
 * Only after that does it fetch customer data, keyed by the first movie reference of each display
 * item. The combined tuple is converted into grouped items, each main VOD variant is checked for
 * downloadability, and image sources are set. A missing or failed swimlane response yields an
 * empty item list.
 */
using Selberio.Core;
using Bellelin.API.VODCatalog;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Identification;
using Bellelin.Core.Logging;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services;
using Bellelin.TV.DataModel;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Renting.Implementation;
using Bellelin.TV.Subscription.API;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.Implementation.TaskBased;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Server = Bellelin.TV.BTAIntegration.Model.Server;
using Language = Selberio.Core.Language;
using IRental = Bellelin.TV.Renting.API.IRental;

namespace Bellelin.TV.Application.Services.Swimlane
{
    /// <summary>
    /// Extends the base swimlane service with customer-aware aggregation. The base class supplies
    /// request parameter creation, the backend swimlane service and the server provider used here.
    /// </summary>
    public class SwimLaneAggregationService : SwimLaneService
    {
        private readonly IValueProvider<ISystemInformation> _ReadOnlySystemInformationProvider;
        /// <summary>
        /// Used only for the per-variant downloadability check, together with system information
        /// and global data.
        /// </summary>
        private readonly IConverter<Tuple<DeviceType, OSType>, DeviceTypeExternalId> _DeviceTypeAndOSTypeToDeviceTypeExternalIdConverter;

        /// <summary>
        /// Base-class dependencies are forwarded unchanged. Every dependency stored here is
        /// null-checked and throws ArgumentNullException when missing.
        /// </summary>
        public SwimLaneAggregationService(
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificReqParamFactorySelector,
            INte2SwimlaneService btaSwimLaneService,
            IPackageService packageService,
            ICreditService creditsService,
            IRentService rentService,
            IGlobalDataService btaGlobalDataService,
            IValueProvider<ICustomer> customerProvider,
            IValueProvider<ServerType, Server> serverProvider,
            IValueProvider<Fc_ClientType> clientTypeProvider,
            IValueProvider<Language> languageProvider,
            IValueProvider<IEnumerable<Segment>> segmentProvider,
            IConverter<BTAResponseGetNte2Swimlane, IObservable<GroupedDataModel>> observableSwimLaneResponseConverter,
            IConverter<BTAResponseGetNte2Swimlane, IList<GroupedDataModel>> swimLaneResponseConverter,
            IConverter<Tuple<BTAResponseGetNte2Swimlane, IEnumerable<IPackageItemId>, IEnumerable<IRental>, Dictionary<string, IEnumerable<ICredit>>>, IList<GroupedDataModel>> swimLaneDataConverter,
            IBidirectionalConverter<ItemQueryTypeEnum, QueryType> queryTypeConverter,
            IValueProvider<ISystemInformation> readOnlySystemInformationProvider,
            IConverter<Tuple<DeviceType, OSType>, DeviceTypeExternalId> deviceTypeAndOSTypeToDeviceTypeExternalIdConverter)
            : base(networkSpecificReqParamFactorySelector,
                   btaSwimLaneService,
                   serverProvider,
                   clientTypeProvider,
                   languageProvider,
                   segmentProvider,
                   observableSwimLaneResponseConverter,
                   swimLaneResponseConverter,
                   queryTypeConverter)
        {
            PackageService = packageService ?? throw new ArgumentNullException(nameof(packageService));
            CreditsService = creditsService ?? throw new ArgumentNullException(nameof(creditsService));
            RentService = rentService ?? throw new ArgumentNullException(nameof(rentService));
            BTAGlobalDataService = btaGlobalDataService ?? throw new ArgumentNullException(nameof(btaGlobalDataService));
            CustomerProvider = customerProvider ?? throw new ArgumentNullException(nameof(customerProvider));
            SwimlaneDataConverter = swimLaneDataConverter ?? throw new ArgumentNullException(nameof(swimLaneDataConverter));
            _ReadOnlySystemInformationProvider = readOnlySystemInformationProvider ?? throw new ArgumentNullException(nameof(readOnlySystemInformationProvider));
            _DeviceTypeAndOSTypeToDeviceTypeExternalIdConverter = deviceTypeAndOSTypeToDeviceTypeExternalIdConverter ?? throw new ArgumentNullException(nameof(deviceTypeAndOSTypeToDeviceTypeExternalIdConverter));
        }

        protected IPackageService PackageService { get; }
        protected ICreditService CreditsService { get; }
        protected IRentService RentService { get; }
        protected IGlobalDataService BTAGlobalDataService { get; }
        protected IValueProvider<ICustomer> CustomerProvider { get; }
        /// <summary>
        /// Takes its tuple in a fixed order: response, package item ids, rentals, credits keyed by
        /// string id. Any of the last three may be null when the swimlane holds no usable movie
        /// ids.
        /// </summary>
        protected IConverter<Tuple<BTAResponseGetNte2Swimlane, IEnumerable<IPackageItemId>, IEnumerable<IRental>, Dictionary<string, IEnumerable<ICredit>>>, IList<GroupedDataModel>> SwimlaneDataConverter { get; }

        protected override async Task<GetSwimLaneItemsResult> GetSwimLaneItems(SwimLaneData swimLaneData, CancellationToken? cancellationToken)
        {
            if (swimLaneData == null)
            {
                throw new ArgumentNullException(nameof(swimLaneData));
            }

            // The three tasks are started without awaiting so they run concurrently. The system
            // information task is awaited later, together with the backend calls.
            var getSwimLaneRequestParametersTask = CreateGetNte2SwimlaneRequestParameters(swimLaneData, cancellationToken);
            var getGlobalDataRequestParametersTask = CreateGetGlobalDataRequestParameters();
            var systemInformationTask = _ReadOnlySystemInformationProvider.GetValue(cancellationToken);

            // Both parameter sets must be finished before the backend calls are built. Awaiting
            // here means the Result reads below return at once rather than blocking.
            await Task.WhenAll(getSwimLaneRequestParametersTask, getGlobalDataRequestParametersTask).ConfigureAwait(false);

            var getGlobalDataTask = BTAGlobalDataService.GetGlobalData(getGlobalDataRequestParametersTask.Result);
            var btaSwimlaneTask = BtaSwimLaneService.GetNte2Swimlane(getSwimLaneRequestParametersTask.Result);

            // Task.WhenAll rethrows if any of the three tasks fails, so a global data or system
            // information failure ends the method even when the swimlane call succeeded.
            await Task.WhenAll(getGlobalDataTask, btaSwimlaneTask, systemInformationTask).ConfigureAwait(false);

            // If the task yields no wrapper, this is null and the method takes the empty-list
            // branch.
            var btaGetSwimlaneResult = btaSwimlaneTask.Result?.Response;
            var systemInformation = systemInformationTask.Result;

            // All four checks must pass. An error flag, an error object or a missing payload each
            // lead to the empty-list result.
            if (btaGetSwimlaneResult != null && btaGetSwimlaneResult.IsError == false && btaGetSwimlaneResult.Error == null && btaGetSwimlaneResult.BTAResponse != null)
            {
                // These stay null when there are no movies or no usable movie ids, and are passed
                // to the converter as null.
                IEnumerable<IPackageItemId> validSubscribedVodPackageItemIds = null;
                Dictionary<string, IEnumerable<ICredit>> credits = null;
                IEnumerable<IRental> rentals = null;
                // The Movies collection only gates the lookup; the ids themselves come from the
                // display list.
                if (btaGetSwimlaneResult.BTAResponse.Movies?.Any() == true)
                {
                    var movieIds = GetAllMainMovieIds(btaGetSwimlaneResult.BTAResponse.DisplayList);
                    if (movieIds?.Any() == true)
                    {
                        // The customer is fetched only when at least one movie id exists, since
                        // all three lookups below need it or its results.
                        var customer = await CustomerProvider.GetValue().ConfigureAwait(false);

                        var getValidSubscribedOndemandTask = PackageService.GetAllValidSubscribedVODPackageItemIds();
                        var getCreditsTask = CreditsService.GetCredits(customer, movieIds);
                        // Requests only rentals available now, without item details.
                        var rentalFilter = new RentalFilter { CurrentlyAvailableOnly = true, IncludeRentItemDetails = false };
                        var getRentalsTask = RentService.GetRentals(customer, rentalFilter);

                        await Task.WhenAll(getValidSubscribedOndemandTask, getCreditsTask, getRentalsTask).ConfigureAwait(false);

                        validSubscribedVodPackageItemIds = getValidSubscribedOndemandTask?.Result?.Result;
                        rentals = getRentalsTask?.Result?.Result;
                        var creditDictionary = getCreditsTask?.Result?.Result;

                        // Credits come keyed by rent item id objects and are re-keyed by their Id
                        // string. ToDictionary throws if two keys share an Id. A null result
                        // becomes an empty dictionary, so credits is never null once movie ids
                        // were found.
                        credits = creditDictionary?.ToDictionary(c => c.Key.Id, c => c.Value) ?? new Dictionary<string, IEnumerable<ICredit>>();
                    }
                }

                var aggregatedSwimLaneData = new Tuple<BTAResponseGetNte2Swimlane, IEnumerable<IPackageItemId>, IEnumerable<IRental>, Dictionary<string, IEnumerable<ICredit>>>(btaGetSwimlaneResult.BTAResponse, validSubscribedVodPackageItemIds, rentals, credits);
                var swimLaneItems = SwimlaneDataConverter.Convert(aggregatedSwimLaneData);
                if (swimLaneItems?.Any() == true)
                {
                    foreach (var vodVariantSwimLaneItem in swimLaneItems)
                    {
                        if (vodVariantSwimLaneItem?.Children?.Any() == true)
                        {
                            // Children that are not IVODVariantGroup are dropped rather than
                            // failing the loop.
                            var vodVariantGroups = vodVariantSwimLaneItem.Children.Select(a => a as IVODVariantGroup)
                                                                                .Where(a => a != null)
                                                                                .ToList();

                            foreach (var vodVariantGroup in vodVariantGroups)
                            {
                                // The main variant must be a VODVariantRetailAwareAdapter, because
                                // the cast throws InvalidCastException otherwise. The flag is set
                                // on the wrapped variant, using the global data awaited earlier.
                                Bellelin.TV.BTAIntegration.VodSemantics.VerifyAndSetIfVodIsDownloadable(((VODVariantRetailAwareAdapter)vodVariantGroup.MainVODVariant).VODVariant, systemInformation, getGlobalDataTask.Result, _DeviceTypeAndOSTypeToDeviceTypeExternalIdConverter);
                            }

                        }
                    }

                    // Image sources are set only when the converter returned at least one item.
                    await ServerProvider.SetImageSources(swimLaneItems).ConfigureAwait(false);
                }

                return new GetSwimLaneItemsResult(btaGetSwimlaneResult) { SwimLaneItems = swimLaneItems };
            }
            else
            {
                // The response, possibly null, is still passed along so the caller can inspect the
                // error.
                return new GetSwimLaneItemsResult(btaGetSwimlaneResult) { SwimLaneItems = new List<GroupedDataModel>() };
            }
        }

        /// <summary>
        /// Returns null for a null list, otherwise one id per display item that has a movie
        /// reference with a non-null Ref. For example, an item with refs [null Ref, "m1", "m2"]
        /// adds "m1", and an item with no movie refs adds nothing. Duplicates across items are
        /// kept.
        /// </summary>
        private IEnumerable<IRentItemId> GetAllMainMovieIds(T_DisplayListSL swimLaneDisplayList)
        {
            if (swimLaneDisplayList == null)
            {
                return null;
            }

            IList<IRentItemId> ids = new List<IRentItemId>();

            foreach (var displayItemSL in swimLaneDisplayList)
            {
                // Matches only entries whose ItemType is exactly T_Movie_ref, so the cast on their
                // Value holds.
                var allMovieRefs = displayItemSL.Where(a => a.ItemType == typeof(T_Movie_ref)).Select(a => (T_Movie_ref)a.Value).ToList();

                if (allMovieRefs.Any() == true)
                {
                    var firstMovieRef = allMovieRefs.FirstOrDefault(item => item?.Ref != null);
                    if (firstMovieRef != null)
                    {
                        ids.Add(new RentItemId(firstMovieRef.Ref));
                    }
                }
            }

            return ids;
        }
        /// <summary>
        /// Wraps the network-specific parameters resolved by the base helper into global data
        /// request parameters.
        /// </summary>
        private Task<GetGlobalDataRequestParameters> CreateGetGlobalDataRequestParameters()
        {
            Func<INetworkTypeSpecificRequestParameters, GetGlobalDataRequestParameters> reqParamCreator =
                (INetworkTypeSpecificRequestParameters networkSpecificRequestParameters) =>
                {
                    return new GetGlobalDataRequestParameters(networkSpecificRequestParameters);
                };

            return CreateNetworkSpecificRequestParameters(reqParamCreator);
        }
    }
}
