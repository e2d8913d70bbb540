/*
 * Implements renting for a customer: it lists rentals, fetches rent offers for items and rents an
 * offer. Every operation first builds request parameters through the inherited
 * CreateNetworkSpecificRequestParameters. It then starts the rental, global data and credit
 * service calls and any image server lookups, and awaits them together. A response flagged as an
 * error becomes an IError through ErrorConverter. A successful response is turned into model
 * objects by the injected converters. The explicit IRentService members replace a null filter or
 * token, then delegate to protected virtual methods. A rent that fails with one specific error
 * code is retried at most once with the purchase PIN.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge;
using Bellelin.BTA.Bridge.Services;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
    using Bellelin.Core.Conversion;
    using Bellelin.Core.ComponentSelection.TaskBased;
    /// <summary>
    /// Each request-parameter method here wraps a factory callback in
    /// CreateNetworkSpecificRequestParameters, so the network-type-specific part of every request
    /// comes from the component selector handed to the base constructor.
    /// </summary>
    public class RentService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices,
        IRentService
    {
        /// <summary>
        /// A requested detail level equal to this value is not sent.
        /// CreateGetDetailsRequestParameters leaves DetailLevel null for it, so the details request
        /// carries no level. It is chosen when the filter asks for rent item details.
        /// </summary>
        private const int VODVARIANT_MAX_DETAILLEVEL = 100;
        /// <summary>
        /// Sent as an explicit DetailLevel of 1 when the filter does not ask for rent item details.
        /// </summary>
        private const int VODVARIANT_DETAILLEVEL_1 = 1;

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="RentService" /> class.
        /// </summary>
        [Obsolete("2020/04/02: Will be removed in the near future.")]
        public RentService(
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>
                networkSpecificRequestParameterFactoryComponentSelector,
            IRentalService rentalService,
            ICreditService creditService,
            IGlobalDataService globalDataService,
            ITimeService timeService,
            IValueProvider<string> purchasePinProvider,
            IConverter<
                    System.Tuple<BTAResponseGetRentedItems, BTAResponseGetServerList>,
                    IEnumerable<IRental>>
                rentedItemsConverter,
            IConverter<BTAResponseItemRental, IRental> itemRentalConverter,
            IConverter<
                    System.Tuple<BTAResponseGetDetail_v4_2, BTAResponseGetServerList, IEnumerable<ICredit>>,
                    IEnumerable<IRentOffer>>
                rentOffersConverter,
            IConverter<IRentItem, T_Movie> rentItemToBTAMovieConverter,
            IConverter<BTA.Model.Error, IError> errorConverter,
            IConverter<PriceDetermination, T_PriceDeterminationResult> priceDeterminationConverter)
            : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            // The obsolete constructor leaves ImageServerProvider and the new converters null, so
            // the non-obsolete GetRentOffers overload cannot be used with an instance built here;
            // GetRentals falls back to the obsolete rented items converter.
            RentalService = rentalService ?? throw new ArgumentNullException(nameof(rentalService));
            // Assignments run in parameter order, so a null argument throws ArgumentNullException
            // naming that parameter before any later property is set.
            CreditService = creditService ?? throw new ArgumentNullException(nameof(creditService));
            GlobalDataService = globalDataService ?? throw new ArgumentNullException(nameof(globalDataService));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            PurchasePinProvider = purchasePinProvider ?? throw new ArgumentNullException(nameof(purchasePinProvider));
            RentedItemsConverter = rentedItemsConverter ?? throw new ArgumentNullException(nameof(rentedItemsConverter));
            ItemRentalConverter = itemRentalConverter ?? throw new ArgumentNullException(nameof(itemRentalConverter));
            // RentOffersConverter and RentItemToBTAMovieConverter are read only by the
            // GetRentOffers overload that takes a single IRentItem.
            RentOffersConverter = rentOffersConverter ?? throw new ArgumentNullException(nameof(rentOffersConverter));
            RentItemToBTAMovieConverter = rentItemToBTAMovieConverter ?? throw new ArgumentNullException(nameof(rentItemToBTAMovieConverter));
            ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
            PriceDeterminationConverter = priceDeterminationConverter ?? throw new ArgumentNullException(nameof(priceDeterminationConverter));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RentService" /> class.
        /// </summary>
        public RentService(
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>
                networkSpecificRequestParameterFactoryComponentSelector,
            IRentalService rentalService,
            ICreditService creditService,
            IGlobalDataService globalDataService,
            ITimeService timeService,
            IValueProvider<string> purchasePinProvider,
            IValueProvider<ImageServerType, IImageServer> imageServerProvider,
            IConverter<
                    System.Tuple<
                        BTAResponseGetRentedItems,
                        IImageServer,
                        IImageServer,
                        bool>,
                    IEnumerable<IRental>>
                rentedItemsToRentalConverter,
            IConverter<BTAResponseItemRental, IRental> itemRentalConverter,
            IConverter<
                    System.Tuple<BTAResponseGetDetail_v4_2, IImageServer, IImageServer, IDictionary<IRentItemId, IEnumerable<ICredit>>, bool>,
                    IEnumerable<IRentOffer>>
                detailsToRentOffersConverter,
            IConverter<BTA.Model.Error, IError> errorConverter,
            IConverter<PriceDetermination, T_PriceDeterminationResult> priceDeterminationConverter)
            : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            // This constructor never sets RentedItemsConverter, RentOffersConverter or
            // RentItemToBTAMovieConverter, so they stay null. GetRentals therefore always takes
            // the image-server converter branch for instances built here.
            RentalService = rentalService ?? throw new ArgumentNullException(nameof(rentalService));
            CreditService = creditService ?? throw new ArgumentNullException(nameof(creditService));
            GlobalDataService = globalDataService ?? throw new ArgumentNullException(nameof(globalDataService));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            PurchasePinProvider = purchasePinProvider ?? throw new ArgumentNullException(nameof(purchasePinProvider));
            // Supplies the poster and poster-background image servers, keyed by ImageServerType.
            // They are only requested when a filter asks for rent item details.
            ImageServerProvider = imageServerProvider ?? throw new ArgumentNullException(nameof(imageServerProvider));
            RentedItemsToRentalConverter = rentedItemsToRentalConverter ?? throw new ArgumentNullException(nameof(rentedItemsToRentalConverter));
            ItemRentalConverter = itemRentalConverter ?? throw new ArgumentNullException(nameof(itemRentalConverter));
            DetailsToRentOffersConverter = detailsToRentOffersConverter ?? throw new ArgumentNullException(nameof(detailsToRentOffersConverter));
            ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
            PriceDeterminationConverter = priceDeterminationConverter ?? throw new ArgumentNullException(nameof(priceDeterminationConverter));
        }
        #endregion

        #region Properties

        /// <summary>
        /// The dependencies are get-only, so they are fixed by the constructor. Being protected
        /// virtual, a subclass can override any of them.
        /// </summary>
        protected virtual IRentalService RentalService { get; }
        protected virtual ICreditService CreditService { get; }
        protected virtual IGlobalDataService GlobalDataService { get; }
        protected virtual ITimeService TimeService { get; }
        /// <summary>
        /// Not used on the first rent attempt. RentWithPin receives it only on the retry that
        /// follows the specific error code checked there.
        /// </summary>
        protected virtual IValueProvider<string> PurchasePinProvider { get; }
        /// <summary>
        /// Null when the obsolete constructor was used, which is why GetRentals checks it before
        /// asking for image servers.
        /// </summary>
        protected virtual IValueProvider<ImageServerType, IImageServer> ImageServerProvider { get; }
        /// <summary>
        /// The input tuple is the rented items response, the poster server, the poster-background
        /// server and the include-details flag, in that order.
        /// </summary>
        protected virtual IConverter<
                System.Tuple<
                    BTAResponseGetRentedItems,
                    IImageServer,
                    IImageServer,
                    bool>,
                IEnumerable<IRental>>
            RentedItemsToRentalConverter { get; }
        /// <summary>
        /// The input tuple is the details response, the two image servers, credits grouped per rent
        /// item id and the include-details flag.
        /// </summary>
        protected virtual IConverter<
                System.Tuple<BTAResponseGetDetail_v4_2, IImageServer, IImageServer, IDictionary<IRentItemId, IEnumerable<ICredit>>, bool>,
                IEnumerable<IRentOffer>>
            DetailsToRentOffersConverter { get; }

        /// <summary>
        /// Takes the server list response where the newer converter takes image servers. GetRentals
        /// uses it only when RentedItemsToRentalConverter is null.
        /// </summary>
        [Obsolete("2020/04/02: Will be removed in the near future.")]
        protected virtual IConverter<
                System.Tuple<BTAResponseGetRentedItems, BTAResponseGetServerList>,
                IEnumerable<IRental>>
            RentedItemsConverter { get; }
        /// <summary>
        /// Turns a successful item rental response into the IRental that Rent returns.
        /// </summary>
        protected virtual IConverter<BTAResponseItemRental, IRental> ItemRentalConverter { get; }

        /// <summary>
        /// Receives the details response, the server list response and a flat credit list for the
        /// single item.
        /// </summary>
        [Obsolete("2020/04/02: Will be removed in the near future.")]
        protected virtual IConverter<
                System.Tuple<BTAResponseGetDetail_v4_2, BTAResponseGetServerList, IEnumerable<ICredit>>,
                IEnumerable<IRentOffer>>
            RentOffersConverter { get; }

        /// <summary>
        /// Used only to extract the VOD id for the single-item GetRentOffers, via
        /// MovieDetailLevel100.ExternalId.
        /// </summary>
        [Obsolete("2020/04/02: Will be removed in the near future.")]
        private IConverter<IRentItem, T_Movie> RentItemToBTAMovieConverter { get; }

        /// <summary>
        /// Every error result produced by this class that carries a service error goes through this
        /// converter.
        /// </summary>
        protected virtual IConverter<BTA.Model.Error, IError> ErrorConverter { get; }
        /// <summary>
        /// Fills PriceDeterminationResult of the item rental document from the payment's
        /// PriceDetermination.
        /// </summary>
        protected virtual IConverter<PriceDetermination, T_PriceDeterminationResult> PriceDeterminationConverter { get; }
        #endregion

        #region TaskBased

        /// <summary>
        /// Expects a non-null filter, which the IRentService entry point guarantees. It starts the
        /// rented items call, plus two image server lookups when details are wanted and a provider
        /// exists. It awaits them together, returns a converted error if the response is an error,
        /// and otherwise converts and filters by availability.
        /// </summary>
        protected virtual async Task<IResult<IEnumerable<IRental>>> GetRentals(
            ICustomer customer,
            RentalFilter filter,
            CancellationToken? cancellationToken)
        {
            // The request parameters are awaited first because the rented items call cannot start
            // without them.
            var getRentedItemsRequestParameters = await CreateGetRentalsRequestParameters(
                    cancellationToken)
                .ConfigureAwait(false);

            // Started but not awaited here, so it overlaps with the image server lookups added
            // below.
            var getRentedItemsTask = RentalService.GetRentedItems(getRentedItemsRequestParameters, cancellationToken);

            var tasks = new List<Task>
            {
                getRentedItemsTask
            };

            // These stay null when no details are requested. The ?.Result reads below then yield
            // null servers for the converter.
            Task<IImageServer> getPosterMovieServerTask = null;
            Task<IImageServer> getPosterMovieBackgroundServerTask = null;

            if (filter.IncludeRentItemDetails && ImageServerProvider != null)
            {
                getPosterMovieServerTask = ImageServerProvider.GetValue(ImageServerType.PosterMovie, cancellationToken);
                getPosterMovieBackgroundServerTask = ImageServerProvider.GetValue(ImageServerType.PosterMovieBackground, cancellationToken);

                tasks.AddRange(new[]
                {
                    getPosterMovieServerTask,
                    getPosterMovieBackgroundServerTask
                });
            }

            // Waits for all started calls at once. If any of them faults, this await throws and no
            // result is built. After it, .Result does not block.
            await Task.WhenAll(tasks).ConfigureAwait(false);

            var getRentedItemsResponse = getRentedItemsTask.Result?.Response;
            var getPosterMovieServer = getPosterMovieServerTask?.Result;
            var getPosterMovieBackgroundServer = getPosterMovieBackgroundServerTask?.Result;

            // An error response ends the method with a converted error, before any conversion or
            // filtering.
            if (getRentedItemsResponse.IsError)
            {
                return new Result<IEnumerable<IRental>>(ErrorConverter.Convert(getRentedItemsResponse.Error));
            }

#pragma warning disable CS0618
            // An instance from the newer constructor uses the image-server converter. Otherwise
            // the obsolete converter is used, and it needs one more server list request, made
            // sequentially after the others have finished.
            var rentedItems = RentedItemsToRentalConverter != null
                ? RentedItemsToRentalConverter.Convert(
                    System.Tuple.Create(
                        getRentedItemsResponse?.BTAResponse,
                        getPosterMovieServer,
                        getPosterMovieBackgroundServer,
                        filter.IncludeRentItemDetails))
                : RentedItemsConverter.Convert(
                    System.Tuple.Create(
                        getRentedItemsResponse?.BTAResponse,
                        (await GetServerList(cancellationToken).ConfigureAwait(false))?.Response?.BTAResponse));
#pragma warning restore CS0618

            // Filter by availability of rented items
            return new Result<IEnumerable<IRental>>(
                await Filter(rentedItems, filter, cancellationToken)
                    .ConfigureAwait(false));
        }

        /// <summary>
        /// Returns the rentals unchanged unless the filter asks for currently available items only.
        /// In that case it keeps each rental whose Availability contains the current time. A null
        /// filter or null rentals passes straight through.
        /// </summary>
        protected virtual async Task<IEnumerable<IRental>> Filter(
            IEnumerable<IRental> rentals,
            RentalFilter filter,
            CancellationToken? cancellationToken)
        {
            if (filter?.CurrentlyAvailableOnly == true)
            {
                // The current time is fetched once, and that single value is shared by the
                // predicate for every rental.
                var currentTime = await TimeService.GetCurrentTime(null)
                    .ConfigureAwait(false);

                // Where is deferred, so the check runs when the caller enumerates the result,
                // still against the time captured above.
                return rentals?.Where(x => x.Availability.Contains(currentTime));
            }

            return rentals;
        }

        /// <summary>
        /// Reduces each rent item id to its string Id, builds one details request for all of them
        /// at the given level, and returns the raw details result. itemIds must not be null, which
        /// the caller ensures with its Any check.
        /// </summary>
        private async Task<GetDetailsResult> GetDetailsOfVODVariants(IEnumerable<IRentItemId> itemIds, int detailLevel, CancellationToken? cancellationToken)
        {
            var vodvariantIds = itemIds.Select((rentItemId) => rentItemId.Id).ToList();
            var getDetailsRequestParameters = await CreateGetDetailsRequestParameters(vodvariantIds, detailLevel, cancellationToken)
                .ConfigureAwait(false);

            var getDetailsResult = await GlobalDataService.GetDetails(getDetailsRequestParameters, cancellationToken)
                .ConfigureAwait(false);
            return getDetailsResult;
        }


        /// <summary>
        /// Single-item details lookup for the IRentItem overload of GetRentOffers. The request
        /// carries one external id and no detail level.
        /// </summary>
        [Obsolete("2020/04/02: Will be removed in the near future.")]
        private async Task<GetDetailsResult> GetVodDetails(string vodId, CancellationToken? cancellationToken)
        {
            var getDetailsRequestParameters = await CreateGetDetailsRequestParameters(
                    vodId,
                    cancellationToken)
                .ConfigureAwait(false);

            return await GlobalDataService.GetDetails(getDetailsRequestParameters, cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Fetches the server list that the obsolete converters use in place of image servers.
        /// </summary>
        [Obsolete("2020/04/02: Will be removed in the near future.")]
        private async Task<GetServerListResult> GetServerList(CancellationToken? cancellationToken)
        {
            var getServerListRequestParameters = await CreateGetServerListRequestParameters(
                    cancellationToken)
                .ConfigureAwait(false);

            return await GlobalDataService.GetServerList(getServerListRequestParameters, cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Same rented items request as the first step of GetRentals, but with no image server
        /// lookups and no conversion.
        /// </summary>
        private async Task<GetRentedItemsResult> GetRentedItems(CancellationToken? cancellationToken)
        {
            var getRentedItemsRequestParameters = await CreateGetRentalsRequestParameters(
                    cancellationToken)
                .ConfigureAwait(false);

            return await RentalService.GetRentedItems(getRentedItemsRequestParameters, cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Returns a result wrapping null when the item is null or no VOD id can be derived. It
        /// returns an empty list when the details response is missing, and a converted error when
        /// the response reports one. Otherwise details, server list and credits are fetched
        /// concurrently and converted to offers.
        /// </summary>
        [Obsolete("2020/04/02: Will be removed in the near future.")]
        protected virtual async Task<IResult<IEnumerable<IRentOffer>>> GetRentOffers(IRentItem item, CancellationToken? cancellationToken)
        {
            // Left null on the early paths, so callers can get a result whose value is null rather
            // than an empty list.
            List<IRentOffer> rentOffers = null;

            if (item != null)
            {
                // Any null along the chain of converted movie, level-100 detail and ExternalId
                // yields null and skips every service call.
                var vodId = RentItemToBTAMovieConverter.Convert(item)?.MovieDetailLevel100?.ExternalId;

                if (string.IsNullOrEmpty(vodId) == false)
                {
                    rentOffers = new List<IRentOffer>();

                    var getDetailsTask = GetVodDetails(vodId, cancellationToken);
                    var getServerListTask = GetServerList(cancellationToken);
                    // Credits are requested for this one item, and the value converted below is
                    // the Result of that response.
                    var getCreditsTask = CreditService.GetCredits(null, item, cancellationToken);

                    await Task.WhenAll(
                            getDetailsTask,
                            getServerListTask,
                            getCreditsTask)
                        .ConfigureAwait(false);

                    var getDetailsResponse = getDetailsTask.Result?.Response;
                    var getServerListResponse = getServerListTask.Result?.Response;
                    var credits = getCreditsTask.Result?.Result;

                    // The comparison is true both for a null response and for IsError true. For
                    // example, a null response falls into the inner else and returns the empty
                    // list instead of an error.
                    if (getDetailsResponse?.IsError != false)
                    {
                        if (getDetailsResponse != null)
                        {
                            return new Result<IEnumerable<IRentOffer>>(ErrorConverter.Convert(getDetailsResponse.Error));
                        }

                        return new Result<IEnumerable<IRentOffer>>(rentOffers);
                    }

                    rentOffers.AddRange(RentOffersConverter.Convert(
                        System.Tuple.Create(
                            getDetailsResponse?.BTAResponse,
                            getServerListResponse?.BTAResponse,
                            credits)));
                }
            }

            return new Result<IEnumerable<IRentOffer>>(rentOffers);
        }

        /// <summary>
        /// Asks for one external id with invoice prices decorated, HD capability and unlocked
        /// packages only, and leaves DetailLevel unset.
        /// </summary>
        [Obsolete("2020/04/02: Will be removed in the near future.")]
        protected virtual async Task<GetDetailsRequestParameters> CreateGetDetailsRequestParameters(string vodId, CancellationToken? cancellationToken)
        {
            return await CreateNetworkSpecificRequestParameters(
                    (networkTypeSpecificRequestParameters) => new GetDetailsRequestParameters(networkTypeSpecificRequestParameters)
                    {
                        ExternalIds = new List<string> { vodId },
                        Decoration = new DecorationParameters { InvoicePrices = true },
                        HDCapable = true,
                        UnlockedPackagesOnly = true
                    },
                    cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Uses the same flags as the single-id version, for a list of ids. DetailLevel is null
        /// when the requested level is 100 and is sent otherwise. For example, level 1 sends
        /// DetailLevel 1, while level 100 sends none.
        /// </summary>
        protected virtual async Task<GetDetailsRequestParameters> CreateGetDetailsRequestParameters(
            List<string> vodVariantIds,
            int detailLevel,
            CancellationToken? cancellationToken)
        {
            return await CreateNetworkSpecificRequestParameters(
                    (networkTypeSpecificRequestParameters) => new GetDetailsRequestParameters(networkTypeSpecificRequestParameters)
                    {
                        ExternalIds = vodVariantIds,
                        Decoration = new DecorationParameters { InvoicePrices = true },
                        HDCapable = true,
                        UnlockedPackagesOnly = true,
                        DetailLevel = (detailLevel == VODVARIANT_MAX_DETAILLEVEL ? null : (int?) detailLevel)
                    },
                    cancellationToken)
                .ConfigureAwait(false);
        }

        [Obsolete("2020/04/02: Will be removed in the near future.")]
        protected virtual async Task<GetServerListRequestParameters> CreateGetServerListRequestParameters(CancellationToken? cancellationToken)
        {
            return await CreateNetworkSpecificRequestParameters(
                    (networkTypeSpecificRequestParameters) => new GetServerListRequestParameters(networkTypeSpecificRequestParameters),
                    cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Rented items requests carry nothing beyond the network-type-specific parameters.
        /// </summary>
        protected virtual async Task<GetRentedItemsRequestParameters> CreateGetRentalsRequestParameters(CancellationToken? cancellationToken)
        {
            return await CreateNetworkSpecificRequestParameters(
                    (networkTypeSpecificRequestParameters) => new GetRentedItemsRequestParameters(networkTypeSpecificRequestParameters),
                    cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// A null or empty itemIds returns a success holding an empty list without calling any
        /// service. Otherwise it fetches details and credits, plus image servers when details are
        /// wanted, all concurrently. An error or missing response returns an error result. The rest
        /// goes through DetailsToRentOffersConverter.
        /// </summary>
        protected virtual async Task<IResult<IEnumerable<IRentOffer>>> GetRentOffers(
            IEnumerable<IRentItemId> itemIds,
            RentalFilter filter,
            CancellationToken? cancellationToken)
        {
            var rentOffers = new List<IRentOffer>();

            if (itemIds?.Any() == true)
            {
                if (filter == null)
                {
                    filter = new RentalFilter();
                }
                // For example, IncludeRentItemDetails true gives 100, so the request omits
                // DetailLevel. False gives 1, so the request sends DetailLevel 1.
                var detailLevel = filter.IncludeRentItemDetails ? VODVARIANT_MAX_DETAILLEVEL : VODVARIANT_DETAILLEVEL_1;

                var getDetailsTask = GetDetailsOfVODVariants(itemIds, detailLevel, cancellationToken);
                // One credits call covers all item ids. Its result is passed as the per-id credit
                // dictionary in the converter tuple.
                var getCreditsTask = CreditService.GetCredits(null, itemIds, cancellationToken);

                var tasks = new List<Task>
                {
                    getDetailsTask,
                    getCreditsTask
                };

                Task<IImageServer> getPosterMovieServerTask = null;
                Task<IImageServer> getPosterMovieBackgroundServerTask = null;

                // Image servers are only fetched when details are requested. Otherwise both tasks
                // stay null, and the converter receives null servers.
                if (filter.IncludeRentItemDetails)
                {
                    getPosterMovieServerTask = ImageServerProvider.GetValue(ImageServerType.PosterMovie, cancellationToken);
                    getPosterMovieBackgroundServerTask = ImageServerProvider.GetValue(ImageServerType.PosterMovieBackground, cancellationToken);

                    tasks.AddRange(new[]
                    {
                    getPosterMovieServerTask,
                    getPosterMovieBackgroundServerTask
                    });
                }

                await Task.WhenAll(tasks).ConfigureAwait(false);

                var getDetailsResponse = getDetailsTask.Result?.Response;
                var credits = getCreditsTask.Result?.Result;

                // True for a null response or an error flag. Unlike the single-item overload, a
                // null response here yields an error with code Undefined rather than an empty
                // list.
                if (getDetailsResponse?.IsError != false)
                {
                    if (getDetailsResponse?.Error != null)
                    {
                        return new Result<IEnumerable<IRentOffer>>(ErrorConverter.Convert(getDetailsResponse.Error));
                    }
                    else
                    {
                        return new Result<IEnumerable<IRentOffer>>(new Error() { Code = ErrorCode.Undefined });
                    }
                }

                // Read after the error check. These are null when no details were requested.
                var getThumbnailsMovieServer = getPosterMovieServerTask?.Result;
                var getThumbnailsMovieBackgroundServer = getPosterMovieBackgroundServerTask?.Result;

                // getDetailsResponse is known to be non-null here, because the check above
                // returned for null.
                rentOffers.AddRange(
                    DetailsToRentOffersConverter.Convert(
                        System.Tuple.Create(
                            getDetailsResponse.BTAResponse,
                            getThumbnailsMovieServer,
                            getThumbnailsMovieBackgroundServer,
                            credits,
                            filter.IncludeRentItemDetails)));
            }

            return new Result<IEnumerable<IRentOffer>>(rentOffers);
        }
        #endregion

        #region IRentService
        /// <summary>
        /// A null filter becomes a default RentalFilter and a null token becomes
        /// CancellationToken.None, so the protected GetRentals always receives a filter.
        /// </summary>
        async Task<IResult<IEnumerable<IRental>>> IRentService.GetRentals(
            ICustomer customer,
            RentalFilter filter,
            CancellationToken? cancellationToken)
        {
            return await GetRentals(
                    customer,
                    filter ?? new RentalFilter(),
                    cancellationToken ?? CancellationToken.None)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Only the token is normalised here. A null item is handled inside the protected overload.
        /// </summary>
        async Task<IResult<IEnumerable<IRentOffer>>> IRentService.GetRentOffers(IRentItem item, CancellationToken? cancellationToken)
        {
            return await GetRentOffers(
                    item,
                    cancellationToken ?? CancellationToken.None)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// The filter is defaulted here, and the protected overload also defaults it in case a
        /// subclass calls it directly with null.
        /// </summary>
        async Task<IResult<IEnumerable<IRentOffer>>> IRentService.GetRentOffers(IEnumerable<IRentItemId> itemIds, RentalFilter filter, CancellationToken? cancellationToken)
        {
            return await GetRentOffers(
                    itemIds,
                    filter ?? new RentalFilter(),
                    cancellationToken ?? CancellationToken.None)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// The token is normalised, then the call goes to the overridable Rent.
        /// </summary>
        async Task<IResult<IRental>> IRentService.Rent(ICustomer customer, IRentOffer rentOffer, IPrice payment, CancellationToken? cancellationToken)
        {
            return await Rent(
                    customer,
                    rentOffer,
                    payment,
                    cancellationToken ?? CancellationToken.None)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// The first attempt always goes without a PIN, because no PIN provider is passed on.
        /// </summary>
        protected virtual async Task<IResult<IRental>> Rent(
            ICustomer customer,
            IRentOffer rentOffer,
            IPrice payment,
            CancellationToken? cancellationToken)
        {
            return await RentWithPin(customer, rentOffer, payment, null, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Builds the rental parameters, attaching a TPIN when a provider is given, and sends the
        /// item rental request. A success is converted and linked to its offer. An error with the
        /// specific code on a call without a PIN is retried once with PurchasePinProvider. Any
        /// other error is converted.
        /// </summary>
        protected virtual async Task<IResult<IRental>> RentWithPin(
            ICustomer customer,
            IRentOffer rentOffer,
            IPrice payment,
            IValueProvider<string> purchasePinProvider,
            CancellationToken? cancellationToken)
        {
            // Getting the purchase PIN and creating the request parameters can be done in parallel
            var getPinTask = purchasePinProvider?.GetValue(cancellationToken);
            var getItemRentalRequestParametersTask = CreateItemRentalRequestParameters(
                rentOffer,
                payment,
                cancellationToken);

            // Assigned on both branches below, either after awaiting both tasks together or after
            // awaiting the parameters alone.
            ItemRentalRequestParameters getItemRentalRequestParameters;
            if (getPinTask != null)
            {
                await Task.WhenAll(
                        getItemRentalRequestParametersTask,
                        getPinTask)
                    .ConfigureAwait(false);

                var purchasePin = getPinTask.Result;
                getItemRentalRequestParameters = getItemRentalRequestParametersTask.Result;

                // Replaces any AuthParameters on the freshly built parameters with one that
                // carries only the PIN.
                getItemRentalRequestParameters.AuthParameters = new AuthParameters
                {
                    TPIN = purchasePin
                };
            }
            else
            {
                // No PIN was requested, so only the parameter task needs awaiting.
                getItemRentalRequestParameters = await getItemRentalRequestParametersTask.ConfigureAwait(false);
            }

            var getItemRentalResult = await RentalService.ItemRental(getItemRentalRequestParameters, cancellationToken)
                .ConfigureAwait(false);

            var itemRentalResponse = getItemRentalResult?.Response;

            // A missing result or response throws instead of producing an error result.
            if (itemRentalResponse == null) throw new InvalidOperationException("Item rental failed, ItemRentalRequestParameters is missing/incorrect parameters");

            if (itemRentalResponse.IsError)
            {
                // For example, Rent calls with a null provider and the server returns this code.
                // The method then calls itself with PurchasePinProvider, which adds a TPIN. If
                // that call fails with the same code, its provider is non-null, so the error is
                // converted and returned without another retry.
                if (purchasePinProvider == null && itemRentalResponse.Error?.Code == "0xbe104001")
                {
                    return await RentWithPin(customer, rentOffer, payment, PurchasePinProvider, cancellationToken).ConfigureAwait(false);
                }

                if (itemRentalResponse.Error != null)
                {
                    return new Result<IRental>(ErrorConverter.Convert(itemRentalResponse.Error));
                }
                else
                {
                    // An error flag without an Error object cannot be converted, so it surfaces as
                    // an exception.
                    throw new InvalidOperationException();
                }
            }
            else
            {
                var rentedItem = ItemRentalConverter.Convert(itemRentalResponse.BTAResponse);

                // Only the concrete Rental type gets the offer attached. Other IRental
                // implementations are returned as converted.
                if (rentedItem is Rental rental)
                {
                    rental.RentOffer = rentOffer;
                }

                return new Result<IRental>(rentedItem);
            }
        }

        /// <summary>
        /// Builds the item rental parameters and fills DocumentItemRental according to the currency
        /// of the payment. A payment that is not a Price, or has an unmatched currency, leaves
        /// DocumentItemRental as the constructor set it.
        /// </summary>
        protected virtual async Task<ItemRentalRequestParameters> CreateItemRentalRequestParameters(
            IRentOffer rentOffer,
            IPrice payment,
            CancellationToken? cancellationToken)
        {
            var parameters = await CreateNetworkSpecificRequestParameters(
                    (networkTypeSpecificRequestParameters) => new ItemRentalRequestParameters(networkTypeSpecificRequestParameters),
                    cancellationToken)
                .ConfigureAwait(false);

            // Parameters need to be set for the specific type of payment
            var price = payment as Price;
            // rentOffer and its Id must be non-null in every branch, because their Id becomes
            // ExternalVODId.
            if (price?.Currency is Euro)
            {
                parameters.DocumentItemRental = new BTADocItemRental
                {
                    Movie = new G_Rent_A_Movie
                    {
                        ExternalVODId = rentOffer.Id.Id
                    },
                    PriceDeterminationResult = PriceDeterminationConverter.Convert(price?.PriceDetermination)
                };
            }
            else if (price?.Currency is FreeCredit)
            {
                // Same document as the Euro branch, with IsFreeRental set on the movie.
                parameters.DocumentItemRental = new BTADocItemRental
                {
                    Movie = new G_Rent_A_Movie
                    {
                        ExternalVODId = rentOffer.Id.Id,
                        IsFreeRental = true
                    },
                    PriceDeterminationResult = PriceDeterminationConverter.Convert(price?.PriceDetermination)
                };
            }
            else if (price?.Currency is DedicatedCredit dcc && dcc.DCCType?.Id is DCCTypeId dccTypeId && dccTypeId.Id != null)
            {
                // Reached only when the currency is a DedicatedCredit whose DCCType.Id is a
                // DCCTypeId with a non-null Id. For example, a dedicated credit with no type id
                // matches no branch, and no document is set.
                parameters.DocumentItemRental = new BTADocItemRental
                {
                    Movie = new G_Rent_A_Movie
                    {
                        ExternalVODId = rentOffer.Id.Id,
                        DccTypeId = dccTypeId.Id
                    },
                    PriceDeterminationResult = PriceDeterminationConverter.Convert(price?.PriceDetermination)
                };
            }

            // The parameters are returned even when no branch matched.
            return parameters;
        }
        #endregion
    }
}
