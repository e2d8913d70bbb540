/*
 * Implements renting over a remote rental backend: listing a customer's rentals, fetching the rent
 * offers for an item, and renting an offer. Each operation builds network-specific request
 * parameters through the base class, calls the rental or global data service, and turns the
 * response into API objects through injected converters, mapping backend errors into error
 * results. Listing rentals and fetching offers each run their request alongside a server list
 * request, because the converters take both responses as a pair. Renting first tries without a PIN
 * and retries once with the injected PIN provider when the backend returns one specific error
 * code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// The public interface members at the bottom forward to the protected virtual methods, so a
    /// subclass can replace any single step.
    /// </summary>
    public class RentService : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IRentService
    {
		protected virtual IRentalService RentalService { get; }
        protected virtual IGlobalDataService GlobalDataService { get; }
        protected virtual ITimeService TimeService { get; }
        /// <summary>
        /// Used only for the single PIN retry in RentWithPin, never for the first rental attempt.
        /// </summary>
        protected virtual IValueProvider<string> PurchasePinProvider { get; }
        protected virtual IConverter<Tuple<BTAResponseGetRentedItems, BTAResponseGetServerList>, IEnumerable<IRental>> RentedItemsConverter { get; }
        protected virtual IConverter<BTAResponseItemRental, IRental> ItemRentalConverter { get; }
        protected virtual IConverter<Tuple<BTAResponseGetDetail_v4_2, BTAResponseGetServerList>, IEnumerable<IRentOffer>> RentOffersConverter { get; }
        private IConverter<IRentItem, T_Movie> RentItemToBTAMovieConverter { get; }
        protected virtual IConverter<Error, Core.IError> ErrorConverter { get; }
        protected virtual IConverter<PriceDetermination, BTA.Model.T_PriceDeterminationResult> PriceDeterminationConverter { get; }

        /// <summary>
        /// Every dependency is required: a null argument throws ArgumentNullException naming that
        /// parameter. The component selector goes to the base class, which uses it to create the
        /// network-specific part of every request.
        /// </summary>
        public RentService(
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
            IRentalService rentalService,
            IGlobalDataService globalDataService,
            ITimeService timeService,
            IValueProvider<string> purchasePinProvider,
            IConverter<Tuple<BTAResponseGetRentedItems, BTAResponseGetServerList>, IEnumerable<IRental>> rentedItemsConverter,
            IConverter<BTAResponseItemRental, IRental> itemRentalConverter,
            IConverter<Tuple<BTAResponseGetDetail_v4_2, BTAResponseGetServerList>, IEnumerable<IRentOffer>> rentOffersConverter,
            IConverter<IRentItem, T_Movie> rentItemToBTAMovieConverter,
            IConverter<Error, Core.IError> errorConverter,
            IConverter<PriceDetermination, BTA.Model.T_PriceDeterminationResult> priceDeterminationConverter)
            : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            RentalService = rentalService ?? throw new ArgumentNullException(nameof(rentalService));
            GlobalDataService = globalDataService ?? throw new ArgumentNullException(nameof(globalDataService));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            PurchasePinProvider = purchasePinProvider ?? throw new ArgumentNullException(nameof(purchasePinProvider));
            RentedItemsConverter = rentedItemsConverter ?? throw new ArgumentNullException(nameof(rentedItemsConverter));
            ItemRentalConverter = itemRentalConverter ?? throw new ArgumentNullException(nameof(itemRentalConverter));
            RentOffersConverter = rentOffersConverter ?? throw new ArgumentNullException(nameof(rentOffersConverter));
            RentItemToBTAMovieConverter = rentItemToBTAMovieConverter ?? throw new ArgumentNullException(nameof(rentItemToBTAMovieConverter));
            ErrorConverter = errorConverter ?? throw new ArgumentNullException(nameof(errorConverter));
            PriceDeterminationConverter = priceDeterminationConverter ?? throw new ArgumentNullException(nameof(priceDeterminationConverter));
        }

		/// <summary>
		/// Each of the two requests first builds its parameters asynchronously and then starts the
		/// service call in a continuation, which yields a task of a task. WhenAll waits only for
		/// the outer tasks, that is, until both calls have started. Reading Result.Result below
		/// then blocks until each inner call has finished.
		/// </summary>
		protected virtual async Task<IResult<IEnumerable<IRental>>> GetRentals(ICustomer customer, RentalFilter filter, CancellationToken cancellationToken)
		{
			Task<Task<GetRentedItemsResult>> rentedItemsTask = CreateGetRentalsRequestParameters(cancellationToken).ContinueWith(task => RentalService.GetRentedItems(task.Result), cancellationToken);
			Task<Task<GetServerListResult>> serverListTask = CreateGetServerListRequestParameters(cancellationToken).ContinueWith(task => GlobalDataService.GetServerList(task.Result), cancellationToken);
			await Task.WhenAll(rentedItemsTask, serverListTask).ConfigureAwait(false);
            BTAHttpResponseGetRentedItems rentedItems = rentedItemsTask.Result?.Result?.Response;
            BTAHttpResponseGetServerList serverList = serverListTask.Result?.Result?.Response;
            
            // On a rental error the server list response is discarded and only the converted
            // backend error is returned.
            if(rentedItems.IsError)
            {
                return new Result<IEnumerable<IRental>>(ErrorConverter.Convert(rentedItems.Error));
			}

            // The converter takes both responses as one tuple. If the server list yielded no
            // response, null is passed in its place.
            IEnumerable<IRental> allRentals = RentedItemsConverter.Convert(Tuple.Create(rentedItems?.BTAResponse, serverList?.BTAResponse));
            return new Result<IEnumerable<IRental>>(await Filter(allRentals, filter, cancellationToken).ConfigureAwait(false));
        }

        protected virtual Task<GetRentedItemsRequestParameters> CreateGetRentalsRequestParameters(CancellationToken cancellationToken)
        {
            return CreateNetworkSpecificRequestParameters(networkTypeSpecificRequestParameters => new GetRentedItemsRequestParameters(networkTypeSpecificRequestParameters), cancellationToken);
        }

        /// <summary>
        /// With a null filter, or with CurrentlyAvailableOnly false, the input is returned
        /// unchanged and no time lookup is made. Otherwise only rentals whose availability contains
        /// the current time are kept. For example, a rental available 10:00 to 12:00 stays at 11:00
        /// and is dropped at 13:00. The Where is lazy, so it runs when the caller enumerates the
        /// result, and a null input stays null.
        /// </summary>
        protected virtual async Task<IEnumerable<IRental>> Filter(IEnumerable<IRental> rentals, RentalFilter filter, CancellationToken cancellationToken)
        {
            if(filter == null || !filter.CurrentlyAvailableOnly)
            {
			    return rentals;
            }

			DateTime currentTime = await TimeService.GetCurrentTime().ConfigureAwait(false);
			return rentals?.Where(x => x.Availability.Contains(currentTime));
        }
		
		/// <summary>
		/// A null item, or an item whose converted movie has no external id, gives a successful
		/// result whose offer list is null rather than an error. Otherwise the details and the
		/// server list are fetched together, in the same way as in GetRentals.
		/// </summary>
		protected virtual async Task<IResult<IEnumerable<IRentOffer>>> GetRentOffers(IRentItem item, CancellationToken cancellationToken)
		{
			IEnumerable<IRentOffer> rentOffers = null;
			string externalVODId = item != null ? RentItemToBTAMovieConverter.Convert(item)?.MovieDetailLevel100?.ExternalId : null;
			if(!string.IsNullOrEmpty(externalVODId))
			{
				rentOffers = new List<IRentOffer>();
				Task<Task<GetDetailsResult>> detailsTask = CreateGetDetailsRequestParameters(externalVODId, cancellationToken).ContinueWith(task => GlobalDataService.GetDetails(task.Result), cancellationToken);
				Task<Task<GetServerListResult>> serverListTask = CreateGetServerListRequestParameters(cancellationToken).ContinueWith(task => GlobalDataService.GetServerList(task.Result), cancellationToken);
				await Task.WhenAll(detailsTask, serverListTask).ConfigureAwait(false);
                BTAHttpResponseGetDetails details = detailsTask.Result?.Result?.Response;
                BTAHttpResponseGetServerList serverList = serverListTask.Result?.Result?.Response;
                
                // On a details error the server list response is discarded and only the converted
                // backend error is returned.
                if(details.IsError)
                {
                    return new Result<IEnumerable<IRentOffer>>(ErrorConverter.Convert(details.Error));
                }
                
                rentOffers = RentOffersConverter.Convert(Tuple.Create(details?.BTAResponse, serverList?.BTAResponse));
			}

			return new Result<IEnumerable<IRentOffer>>(rentOffers);
        }
        
        /// <summary>
        /// Requests details for exactly one external id, with the InvoicePrices, HDCapable and
        /// UnlockedPackagesOnly flags all set to true.
        /// </summary>
        protected virtual Task<GetDetailsRequestParameters> CreateGetDetailsRequestParameters(string vodId, CancellationToken cancellationToken)
        {
            return CreateNetworkSpecificRequestParameters(networkTypeSpecificRequestParameters =>
                new GetDetailsRequestParameters(networkTypeSpecificRequestParameters)
                {
                    ExternalIds = new List<string>() { vodId },
                    InvoicePrices = true,
                    HDCapable = true,
                    UnlockedPackagesOnly = true
                });
        }

		/// <summary>
		/// Server list parameters carry only the network-specific base parameters and no extra
		/// fields.
		/// </summary>
		protected virtual Task<GetServerListRequestParameters> CreateGetServerListRequestParameters(CancellationToken cancellationToken)
		{
			return CreateNetworkSpecificRequestParameters(networkTypeSpecificRequestParameters => new GetServerListRequestParameters(networkTypeSpecificRequestParameters));
        }

        /// <summary>
        /// Always starts without a PIN. RentWithPin decides whether a retry with a PIN is needed.
        /// </summary>
        protected virtual Task<IResult<IRental>> Rent(ICustomer customer, IRentOffer rentOffer, IPrice payment, CancellationToken cancellationToken)
        {
            return RentWithPin(customer, rentOffer, payment, null, cancellationToken);
        }

        /// <summary>
        /// A null purchasePinProvider marks the first attempt. A non-null one marks the retry and
        /// attaches the PIN as the TPIN authentication parameter.
        /// </summary>
        protected virtual async Task<IResult<IRental>> RentWithPin(ICustomer customer, IRentOffer rentOffer, IPrice payment, IValueProvider<string> purchasePinProvider, CancellationToken cancellationToken)
        {
            // The PIN is requested before the request parameters are built, so both run at the
            // same time. A null provider leaves the task null and no authentication is added.
            Task<string> purchasePinTask = purchasePinProvider?.GetValue(cancellationToken);
			ItemRentalRequestParameters requestParameters = await CreateItemRentalRequestParameters(rentOffer, payment, cancellationToken).ConfigureAwait(false);
            if (purchasePinTask != null)
            {
                string purchasePin = await purchasePinTask.ConfigureAwait(false);
                requestParameters.AuthParameters = new AuthParameters
                {
                    TPIN = purchasePin
                };
            }

            // A missing response, whether no result or a result without a response, is treated as
            // a hard failure and throws instead of returning an error result.
            BTAHttpResponseItemRental itemRentalResponse = (await RentalService.ItemRental(requestParameters, cancellationToken).ConfigureAwait(false))?.Response;
            if(itemRentalResponse == null)
            {
                throw new InvalidOperationException();
            }
            else if(itemRentalResponse.IsError)
            {
                // Retries only when this call had no provider and the error code matches exactly.
                // The retry passes the injected provider, so if the retry fails with the same
                // code, it returns that error instead of recursing again. The recursion is at most
                // one level deep.
                if(purchasePinProvider == null && itemRentalResponse.Error?.Code == "0xbe104001")
                {
                    return await RentWithPin(customer, rentOffer, payment, PurchasePinProvider, cancellationToken).ConfigureAwait(false);
                }
                return new Result<IRental>(ErrorConverter.Convert(itemRentalResponse.Error));
            }
            
            IRental rental = ItemRentalConverter.Convert(itemRentalResponse.BTAResponse);
            if(rental is Rental fixableRental)
            {
                //Fix shortcoming of BTA API in ItemRental (Add missing fields)
                fixableRental.RentOffer = rentOffer;
            }
            return new Result<IRental>(rental);
        }

        
        /// <summary>
        /// The rental document is attached only when the offer's first item is identifiable by a
        /// string id. An empty item list or a non-identifiable first item leaves the parameters
        /// without a document. Only the first item is sent.
        /// </summary>
        protected virtual async Task<ItemRentalRequestParameters> CreateItemRentalRequestParameters(IRentOffer rentOffer, IPrice payment, CancellationToken cancellationToken)
        {
            ItemRentalRequestParameters result = await CreateNetworkSpecificRequestParameters(networkTypeSpecificRequestParameters => new ItemRentalRequestParameters(networkTypeSpecificRequestParameters), cancellationToken).ConfigureAwait(false);
            if(rentOffer.Items.FirstOrDefault() is Core.Identification.IIdentifiable<string> item)
            {
                // A payment that is not a Price passes null to the price determination converter.
                Price fixablePrice = payment as Price;
                result.DocumentItemRental = new BTADocItemRental
                {
                    Movie = new G_Rent_A_Movie
                    {
                        ExternalVODId = item.Id
                    },
                    PriceDeterminationResult = PriceDeterminationConverter.Convert(fixablePrice?.PriceDetermination)
                };
            }
            return result;
        }
  
        /// <summary>
        /// A null token from the caller becomes CancellationToken.None, so the protected methods
        /// always receive a token.
        /// </summary>
        Task<IResult<IEnumerable<IRental>>> IRentService.GetRentals(ICustomer customer, RentalFilter filter, CancellationToken? cancellationToken) => GetRentals(customer, filter, cancellationToken ?? CancellationToken.None);
        Task<IResult<IEnumerable<IRentOffer>>> IRentService.GetRentOffers(IRentItem item, CancellationToken? cancellationToken) => GetRentOffers(item, cancellationToken ?? CancellationToken.None);
        Task<IResult<IRental>> IRentService.Rent(ICustomer customer, IRentOffer rentOffer, IPrice payment, CancellationToken? cancellationToken) => Rent(customer, rentOffer, payment, cancellationToken ?? CancellationToken.None);
    }
}
