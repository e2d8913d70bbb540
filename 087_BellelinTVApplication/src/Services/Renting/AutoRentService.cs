/*
 * Extends the rental flow so that offers with a zero-amount price option are rented with a pin
 * from a separate automatic provider. RentWithPin checks the offer through ShouldAutoRent and,
 * when it matches, replaces the caller's pin provider. It then hands everything to the base
 * RentService implementation.
 */
namespace Bellelin.TV.Application.Services.Renting
{
	#region Using Directives

using Bellelin.TV.Renting.API;
using Bellelin.TV.Renting.Implementation;
using BTA;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.Core.Time.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using System.Runtime.CompilerServices;
using Error = global::Bellelin.BTA.Model.Error;

#endregion

	public class AutoRentService : RentService
	{
		#region Constructors

		public AutoRentService(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, IRentalService rentalService, Bellelin.TV.Renting.API.ICreditService creditService, IGlobalDataService globalDataService, ITimeService timeService, IValueProvider<string> purchasePinProvider, IValueProvider<ImageServerType, IImageServer> imageServerProvider, IConverter<Tuple<BTAResponseGetRentedItems, IImageServer, IImageServer, bool>, IEnumerable<IRental>> rentedItemsToRentalConverter, IConverter<BTAResponseItemRental, IRental> itemRentalConverter, IConverter<Tuple<BTAResponseGetDetail_v4_2, IImageServer, IImageServer, IDictionary<IRentItemId, IEnumerable<ICredit>>, bool>, IEnumerable<IRentOffer>> detailsToRentOffersConverter, IConverter<Error, Bellelin.Core.IError> errorConverter, IConverter<PriceDetermination, T_PriceDeterminationResult> priceDeterminationConverter, IValueProvider<string> automaticPurchasePinProvider)
			: base(networkSpecificRequestParameterFactoryComponentSelector, rentalService, creditService, globalDataService, timeService, purchasePinProvider, imageServerProvider, rentedItemsToRentalConverter, itemRentalConverter, detailsToRentOffersConverter, errorConverter, priceDeterminationConverter)
		{
			// All other dependencies go to the base class; the automatic pin provider must not be
			// null.
			AutomaticPurchasePinProvider = automaticPurchasePinProvider ?? throw new ArgumentNullException(nameof(automaticPurchasePinProvider));
		}

		#endregion

		#region Methods

		protected override Task<IResult<IRental>> RentWithPin(ICustomer customer, IRentOffer rentOffer, IPrice payment, IValueProvider<string> purchasePinProvider, CancellationToken? cancellationToken)
		{
			// A null pin provider is passed on unchanged, so the automatic pin replaces only a
			// provider the caller actually supplied.
			if (purchasePinProvider != null && ShouldAutoRent(rentOffer))
			{
				purchasePinProvider = AutomaticPurchasePinProvider;
			}

			return base.RentWithPin(customer, rentOffer, payment, purchasePinProvider, cancellationToken);
		}

		protected virtual bool ShouldAutoRent(IRentOffer rentOffer)
		{
			// Uses exact comparison with 0.0: options of 4.99 and 0.0 give true, while 4.99 alone
			// or an empty option list gives false. PriceOptions must not be null, or Any throws.
			return rentOffer.PriceOptions.Any(option => option.Amount == 0.0d);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Source of the pin substituted for offers that have a free price option.
		/// </summary>
		protected virtual IValueProvider<string> AutomaticPurchasePinProvider { get; }

		#endregion
	}
}
