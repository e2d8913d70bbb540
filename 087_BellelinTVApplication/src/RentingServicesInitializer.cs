/*
 * Registers the renting services, and the converters and providers they depend on, in an IoC
 * container. Initialize calls one Register method per component, and each passes a
 * GetConcreteInstanceOf factory method to the container. Each factory resolves its own
 * dependencies from IocService and builds the concrete type. Registrations that share a service
 * type are kept apart either by a name, as with the two string PIN providers, or by type, since
 * Bellelin.Core and TaskBased interfaces with the same name are different types. CreditService and
 * AutoRentService sit at the top and consume most of the other registrations.
 */
using System;
using Bellelin.TV.Renting.Implementation;
using Bellelin.BTA.Model;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Services;
using IError = Bellelin.Core.IError;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Identification;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Renting.Implementation;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.VODCatalog.API;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Converters;
using Bellelin.TV.Application.Converters.VODCatalog;
using Bellelin.TV.Application.Providers.Renting;
using Bellelin.TV.Application.Providers.VODCatalog;
using Bellelin.TV.Application.Services.Renting;
using Bellelin.TV.Application.Services.VODCatalog;
using Error = Bellelin.BTA.Model.Error;
using Language = Bellelin.TV.Renting.Implementation.Language;
using LanguagesProvider = Bellelin.TV.Application.Providers.Renting.LanguagesProvider;

namespace Bellelin.TV.Application
{
	/// <summary>
	/// Every Register and factory method is protected virtual, so a subclass can swap one
	/// implementation by overriding its GetConcreteInstanceOf method and leave Initialize
	/// unchanged.
	/// </summary>
	public class RentingServicesInitializer
	{
		#region Vars

		/// <summary>
		/// Both PIN providers are registered as IValueProvider&lt;string&gt;, so these names are
		/// the only thing that tells them apart. nameof makes each key equal to the constant's own
		/// identifier, so renaming a constant also changes its registration key.
		/// </summary>
		public const string RentingPinProvider = nameof(RentingPinProvider);
		public const string AccountPurchasePinProvider = nameof(AccountPurchasePinProvider);

		#endregion

		#region Constructors

		public RentingServicesInitializer(IIoCService iocService)
		{
			// A null container throws ArgumentNullException at construction rather than failing
			// later inside Initialize.
			IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
		}

		#endregion

		#region Properties

		/// <summary>
		/// Every factory method resolves through this property, not through the parameter of the
		/// Register methods. Overriding it therefore changes where dependencies come from, but not
		/// where components are registered.
		/// </summary>
		protected virtual IIoCService IocService { get; }

		#endregion

		#region Methods

		/// <summary>
		/// The container receives factory methods, not built instances. Dependencies are resolved
		/// only when the container invokes a factory, and each factory expects the service types it
		/// asks for to be registered by then.
		/// </summary>
		public virtual void Initialize()
		{
			IIoCService iocService = IocService;

			// AccountPurchasePinProvider and RentingPinProvider are both consumed by
			// GetConcreteInstanceOfIRentService, which resolves each one by its name constant.
			RegisterAccountPurchasePinProvider(iocService);
			RegisterRentingPinProvider(iocService);

			// The segment-to-language converter registered here is what
			// GetConcreteInstanceOfLanguageProvider resolves.
			RegisterVODSegmentToRentingLanguageConverter(iocService);
			RegisterLanguagesProvider(iocService);

			// Two error converters are registered from the same conversion class. One is
			// registered as the Bellelin.Core converter type. The other is wrapped in an adapter
			// to match the IConverter type the services resolve. Removing either breaks the
			// consumers of that type.
			RegisterBTAErrorToIErrorConverter(iocService);
			RegisterBTAErrorToIErrorOldConverter(iocService);

			// These two register converters to two different ParentalRating types. The
			// Renting.Implementation one feeds the obsolete details and rented-items converters.
			// The VODCatalog.API one feeds the T_Movie converter.
			RegisterStringToParentalRatingConverter(iocService);
			RegisterParentalRatingStringToParentalRatingTypeConverter(iocService);

			// Both directions are needed. AutoRentService takes PriceDetermination to
			// T_PriceDeterminationResult, and both details converters take the reverse.
			RegisterPriceDeterminationToBTAPriceDeterminationResultConverter(iocService);
			RegisterBTAPriceDeterminationResultToPriceDeterminationConverter(iocService);

			RegisterBTAResponseGetCreditsToCreditsConverter(iocService);
			RegisterBTAResponseGetServerListToMoviePosterServerUriConverter(iocService);

			// These converters take BTAResponseGetServerList tuples and are marked obsolete. The
			// rented-items and details converters that AutoRentService actually resolves are
			// registered further down and take IImageServer tuples instead.
			RegisterBTAResponseGetDetailsToRentOffersConverter(iocService);
			RegisterBTAResponseGetRentedItemsToRentOffersConverter(iocService);

			RegisterBTAResponseItemRentalToRentalConverter(iocService);

			RegisterRentItemToVODConverter(iocService);
			RegisterRentItemToBTAMovieConverter(iocService);

			// The free credit limit provider and the free credit converter are both dependencies
			// of GetConcreteInstanceOfICreditService.
			RegisterFreeRentalCreditLimitProvider(iocService);
			RegisterFreeCreditConverter(iocService);

			RegisterImageServerProvider(iocService);

			// The T_Movie converter registered here is resolved by the factories of both
			// registrations that follow.
			RegisterBTAMovieToIIdentifiableRentItemId(iocService);

			RegisterRentedItemsToRentalConverter(iocService);
			RegisterDetailsToRentOffersConverter(iocService);

			RegisterCustomerProvider(iocService);

			// CreditService is registered before RentService, and the RentService factory resolves
			// ICreditService as one of its dependencies.
			RegisterCreditService(iocService);
			RegisterRentService(iocService);
		}

		#region AccountPurchasePinProvider

		protected virtual void RegisterAccountPurchasePinProvider(IIoCService iocService)
		{
			// The name argument sets this registration apart from RentingPinProvider, which has
			// the same IValueProvider<string> type.
			iocService.RegisterSingleton(GetConcreteInstanceOfAccountPurchasePinProvider, AccountPurchasePinProvider);
		}

		protected virtual IValueProvider<string> GetConcreteInstanceOfAccountPurchasePinProvider()
		{
			IIoCService iocService = IocService;

			// The component selector and the account info service are both passed to
			// AccountPurchasePinProvider.
			IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> componentSelector = iocService.ResolveToInstance<IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>>();
			IAccountInfoService accountInfoService = iocService.ResolveToInstance<IAccountInfoService>();

			return new AccountPurchasePinProvider(componentSelector, accountInfoService);
		}

		#endregion

		#region RentingPinProvider

		protected virtual void RegisterRentingPinProvider(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfRentingPinProvider, RentingPinProvider);
		}

		protected virtual IValueProvider<string> GetConcreteInstanceOfRentingPinProvider()
		{
			// The keyed PIN provider is resolved inside the lambda, so it is looked up again on
			// every GetValue call, not once when this provider is built. Each call asks for
			// PinTypes.PurchasePin and passes the caller's cancellation token through.
			return new ValueProvider<string>(async (cancellationToken) => await IocService.ResolveToInstance<IValueProvider<PinType, string>>().GetValue(PinTypes.PurchasePin, cancellationToken).ConfigureAwait(false));
		}

		#endregion

		#region VODSegmentToRentingLanguageConverter

		protected virtual void RegisterVODSegmentToRentingLanguageConverter(IIoCService iocService)
		{
			// This is the only registration in the class made with Register rather than
			// RegisterSingleton.
			iocService.Register(GetConcreteInstanceOfVODSegmentToRentingLanguageConverter);
		}

		protected virtual IConverter<Segment, Language> GetConcreteInstanceOfVODSegmentToRentingLanguageConverter()
		{
			return new VODSegmentToRentingLanguageConverter();
		}

		#endregion

		#region LanguagesProvider

		protected virtual void RegisterLanguagesProvider(IIoCService iocService)
		{
			// The registered service type is the Bellelin.Core provider returned by the factory
			// below, not the TaskBased one.
			iocService.RegisterSingleton(GetConcreteInstanceOfLanguageProvider);
		}

		/// <summary>
		/// The return type is fully qualified as Bellelin.Core.Providers.IValueProvider, not the
		/// TaskBased IValueProvider brought in by the using directives. Consumers must resolve it
		/// with that exact type.
		/// </summary>
		protected virtual Bellelin.Core.Providers.IValueProvider<System.Collections.Generic.IEnumerable<Language>> GetConcreteInstanceOfLanguageProvider()
		{
			IIoCService iocService = IocService;

			// The segments come from a TaskBased IValueProvider. LanguagesProvider turns them into
			// languages using the converter resolved on the next line.
			IValueProvider<System.Collections.Generic.IEnumerable<Segment>> segmentsProvider = iocService.ResolveToInstance<IValueProvider<System.Collections.Generic.IEnumerable<Segment>>>();
			// Resolves the converter registered by RegisterVODSegmentToRentingLanguageConverter.
			IConverter<Segment, Language> langugeConverter = iocService.ResolveToInstance<IConverter<Segment, Language>>();

			return new LanguagesProvider(segmentsProvider, langugeConverter);
		}

		#endregion

		#region RentService

		protected virtual void RegisterRentService(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfIRentService);
		}

		/// <summary>
		/// Builds AutoRentService from thirteen dependencies resolved from the container. Most of
		/// them are converters and providers registered earlier in Initialize.
		/// </summary>
		protected virtual IRentService GetConcreteInstanceOfIRentService()
		{
			IIoCService iocService = IocService;

			IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> componentSelector = iocService.ResolveToInstance<IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>>();
			IRentalService rentalService = iocService.ResolveToInstance<IRentalService>();
			ICreditService creditService = iocService.ResolveToInstance<ICreditService>();
			IGlobalDataService globalDataService = iocService.ResolveToInstance<IGlobalDataService>();
			// This resolves the TaskBased ITimeService, unlike the credits converter, which takes
			// the Bellelin.Core.Time one.
			ITimeService timeService = iocService.ResolveToInstance<ITimeService>();
			// Resolved by name. Without the name the two IValueProvider<string> registrations
			// could not be told apart.
			IValueProvider<string> pinProvider = iocService.ResolveToInstance<IValueProvider<string>>(RentingPinProvider);
			IValueProvider<ImageServerType, IImageServer> imageServerProvider = iocService.ResolveToInstance<IValueProvider<ImageServerType, IImageServer>>();
			// The IImageServer tuple type matches RegisterRentedItemsToRentalConverter, not the
			// obsolete converter keyed on BTAResponseGetServerList.
			IConverter<System.Tuple<BTAResponseGetRentedItems, IImageServer, IImageServer, bool>, System.Collections.Generic.IEnumerable<IRental>> gbtaResponseGetRentedItemsToRentOffersConverter = iocService.ResolveToInstance<IConverter<System.Tuple<BTAResponseGetRentedItems, IImageServer, IImageServer, bool>, System.Collections.Generic.IEnumerable<IRental>>>();
			IConverter<BTAResponseItemRental, IRental> bTAResponseItemRentalToRentalConverter = iocService.ResolveToInstance<IConverter<BTAResponseItemRental, IRental>>();
			// The tuple type matches RegisterDetailsToRentOffersConverter, which carries a credits
			// dictionary keyed by IRentItemId.
			IConverter<System.Tuple<BTAResponseGetDetail_v4_2, IImageServer, IImageServer, System.Collections.Generic.IDictionary<IRentItemId, System.Collections.Generic.IEnumerable<ICredit>>, bool>, System.Collections.Generic.IEnumerable<IRentOffer>> detailsToRenOffersConverter = iocService.ResolveToInstance<IConverter<System.Tuple<BTAResponseGetDetail_v4_2, IImageServer, IImageServer, System.Collections.Generic.IDictionary<IRentItemId, System.Collections.Generic.IEnumerable<ICredit>>, bool>, System.Collections.Generic.IEnumerable<IRentOffer>>>();
			// Resolves the adapted error converter, not the Bellelin.Core one.
			IConverter<Error, IError> bTAErrorToIErrorConverter = iocService.ResolveToInstance<IConverter<Error, IError>>();
			IConverter<PriceDetermination, T_PriceDeterminationResult> priceDeterminationToBTAPriceDeterminationResultConverter = iocService.ResolveToInstance<IConverter<PriceDetermination, T_PriceDeterminationResult>>();
			// The second named PIN provider. It is passed last, after the converters, to match the
			// constructor order.
			IValueProvider<string> purchasePinProvider = iocService.ResolveToInstance<IValueProvider<string>>(AccountPurchasePinProvider);

			return new AutoRentService(componentSelector,
			                           rentalService,
			                           creditService,
			                           globalDataService,
			                           timeService,
			                           pinProvider,
			                           imageServerProvider,
			                           gbtaResponseGetRentedItemsToRentOffersConverter,
			                           bTAResponseItemRentalToRentalConverter,
			                           detailsToRenOffersConverter,
			                           bTAErrorToIErrorConverter,
			                           priceDeterminationToBTAPriceDeterminationResultConverter,
			                           purchasePinProvider);
		}

		#endregion

		#region CreditService

		protected virtual void RegisterCreditService(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfICreditService);
		}

		/// <summary>
		/// Builds CreditService from the selector, the free credit limit, the credits and account
		/// info services, and three converters.
		/// </summary>
		protected virtual ICreditService GetConcreteInstanceOfICreditService()
		{
			IIoCService iocService = IocService;

			IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> componentSelector = iocService.ResolveToInstance<IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>>();
			// Resolves the unnamed IValueProvider<double> registered by
			// RegisterFreeRentalCreditLimitProvider.
			IValueProvider<double> freeCreditLimitProvider = iocService.ResolveToInstance<IValueProvider<double>>();
			ICreditsService creditsService = iocService.ResolveToInstance<ICreditsService>();
			IAccountInfoService accountInfoService = iocService.ResolveToInstance<IAccountInfoService>();
			// The tuple pairs the credits response with a double, the same type as the free credit
			// limit provider's value.
			IConverter<System.Tuple<BTAResponseGetCredits, double>, System.Collections.Generic.IEnumerable<ICredit>> bTAResponseGetCreditsToCreditsConverter = iocService.ResolveToInstance<IConverter<System.Tuple<BTAResponseGetCredits, double>, System.Collections.Generic.IEnumerable<ICredit>>>();
			// Turns a double into a single ICredit, the same type the free credit limit provider
			// yields.
			IConverter<double, ICredit> freeCreditConverter = iocService.ResolveToInstance<IConverter<double, ICredit>>();
			IConverter<Error, IError> bTAErrorToIErrorConverter = iocService.ResolveToInstance<IConverter<Error, IError>>();

			return new CreditService(componentSelector,
			                         freeCreditLimitProvider,
			                         creditsService,
			                         accountInfoService,
			                         bTAResponseGetCreditsToCreditsConverter,
			                         freeCreditConverter,
			                         bTAErrorToIErrorConverter);
		}

		#endregion

		#region BTAErrorToIErrorOldConverter

		protected virtual void RegisterBTAErrorToIErrorOldConverter(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfBTAErrorToIErrorOldConverter);
		}

		/// <summary>
		/// The return type is Bellelin.Core.IConverter, so this registration is separate from the
		/// adapted converter registered under IConverter&lt;Error, IError&gt;.
		/// </summary>
		protected virtual Bellelin.Core.IConverter<Error, IError> GetConcreteInstanceOfBTAErrorToIErrorOldConverter()
		{
			return new BTAErrorToCoreIErrorConverter();
		}

		#endregion

		#region BTAErrorToIErrorConverter

		protected virtual void RegisterBTAErrorToIErrorConverter(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfBTAErrorToIErrorConverter);
		}

		protected virtual IConverter<Error, IError> GetConcreteInstanceOfBTAErrorToIErrorConverter()
		{
			// Builds its own BTAErrorToCoreIErrorConverter instance, separate from the one
			// returned by GetConcreteInstanceOfBTAErrorToIErrorOldConverter.
			return new ConverterAdapter<Error, IError>(new BTAErrorToCoreIErrorConverter());
		}

		#endregion

		#region BTAResponseGetCreditsToCreditsConverter

		protected virtual void RegisterBTAResponseGetCreditsToCreditsConverter(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfBTAResponseGetCreditsToCreditEnumerationConverter);
		}

		protected virtual IConverter<System.Tuple<BTAResponseGetCredits, double>, System.Collections.Generic.IEnumerable<ICredit>> GetConcreteInstanceOfBTAResponseGetCreditsToCreditEnumerationConverter()
		{
			// The credit conversion depends on the time service, resolved here as the
			// Bellelin.Core.Time type and not the TaskBased one.
			return new BTAResponseGetCreditsToCreditsConverter(IocService.ResolveToInstance<Bellelin.Core.Time.ITimeService>());
		}

		#endregion

		#region BTAResponseGetServerListToMoviePosterServerUriConverter

		protected virtual void RegisterBTAResponseGetServerListToMoviePosterServerUriConverter(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfBTAResponseGetServerListToMoviePosterServerUriConverter);
		}

		/// <summary>
		/// This poster server URI converter is consumed only by the two obsolete converters below.
		/// </summary>
		protected virtual IConverter<BTAResponseGetServerList, System.Uri> GetConcreteInstanceOfBTAResponseGetServerListToMoviePosterServerUriConverter()
		{
			return new BTAResponseGetServerListToMoviePosterServerUriConverter();
		}

		#endregion

		#region BTAResponseGetDetailsToRentOffersConverter

		[Obsolete("2020/04/02: Will be removed in the near future.")]
		protected virtual void RegisterBTAResponseGetDetailsToRentOffersConverter(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfBTAResponseGetDetailsToRentOffersConverter);
		}

		[Obsolete("2020/04/02: Will be removed in the near future.")]
		protected virtual IConverter<System.Tuple<BTAResponseGetDetail_v4_2, BTAResponseGetServerList, System.Collections.Generic.IEnumerable<ICredit>>, System.Collections.Generic.IEnumerable<IRentOffer>> GetConcreteInstanceOfBTAResponseGetDetailsToRentOffersConverter()
		{
			IIoCService iocService = IocService;

			// All three dependencies are registered earlier in Initialize than this converter.
			IConverter<BTAResponseGetServerList, System.Uri> bTAResponseGetServerListToMoviePosterServerUriConverter = iocService.ResolveToInstance<IConverter<BTAResponseGetServerList, System.Uri>>();
			IConverter<T_PriceDeterminationResult, PriceDetermination> bTAPriceDeterminationResultToPriceDeterminationConverter = iocService.ResolveToInstance<IConverter<T_PriceDeterminationResult, PriceDetermination>>();
			IConverter<string, Bellelin.TV.Renting.Implementation.ParentalRating> stringToParentalRatingConverter = iocService.ResolveToInstance<IConverter<string, Bellelin.TV.Renting.Implementation.ParentalRating>>();

			return new BTAResponseGetDetailsToRentOffersConverter(bTAResponseGetServerListToMoviePosterServerUriConverter,
			                                                      bTAPriceDeterminationResultToPriceDeterminationConverter,
			                                                      stringToParentalRatingConverter);
		}

		#endregion

		#region BTAResponseGetRentedItemsToRentOffersConverter

		[Obsolete("2020/04/02: Will be removed in the near future.")]
		protected virtual void RegisterBTAResponseGetRentedItemsToRentOffersConverter(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfBTAResponseGetRentedItemsToRentOffersConverter);
		}

		[Obsolete("2020/04/02: Will be removed in the near future.")]
		protected virtual IConverter<System.Tuple<BTAResponseGetRentedItems, BTAResponseGetServerList>, System.Collections.Generic.IEnumerable<IRental>> GetConcreteInstanceOfBTAResponseGetRentedItemsToRentOffersConverter()
		{
			IIoCService iocService = IocService;

			IConverter<string, Bellelin.TV.Renting.Implementation.ParentalRating> stringToParentalRatingConverter = iocService.ResolveToInstance<IConverter<string, Bellelin.TV.Renting.Implementation.ParentalRating>>();
			IConverter<BTAResponseGetServerList, System.Uri> bTAResponseGetServerListToMoviePosterServerUriConverter = iocService.ResolveToInstance<IConverter<BTAResponseGetServerList, System.Uri>>();

			// A class with this name exists in both Renting.Implementation and
			// Application.Converters.VODCatalog, and both namespaces are imported, so the
			// unqualified name would be ambiguous.
			return new Bellelin.TV.Renting.Implementation.BTAResponseGetRentedItemsToRentOffersConverter(stringToParentalRatingConverter,
			                                                          bTAResponseGetServerListToMoviePosterServerUriConverter);
		}

		#endregion

		#region ImageServerProvider

		protected virtual void RegisterImageServerProvider(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfImageServerProvider);
		}

		protected virtual IValueProvider<ImageServerType, IImageServer> GetConcreteInstanceOfImageServerProvider()
		{
			// Adapts the BTAIntegration server provider, keyed by ServerType, to the
			// IValueProvider<ImageServerType, IImageServer> that AutoRentService resolves.
			IValueProvider<TV.BTAIntegration.Model.ServerType, TV.BTAIntegration.Model.Server> serverProvider = IocService.ResolveToInstance<IValueProvider<TV.BTAIntegration.Model.ServerType, TV.BTAIntegration.Model.Server>>();

			return new ImageServerProviderAdapter(serverProvider);
		}

		#endregion

		#region BTAMovieToIIdentifiableRentItemId

		protected virtual void RegisterBTAMovieToIIdentifiableRentItemId(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfBTAMovieToIIdentifiableRentItemId);
		}

		protected virtual IConverter<System.Tuple<T_Movie, IImageServer, IImageServer>, IIdentifiable<IRentItemId>> GetConcreteInstanceOfBTAMovieToIIdentifiableRentItemId()
		{
			IIoCService iocService = IocService;

			// Uses the VODCatalog.API ParentalRating converter, not the obsolete
			// Renting.Implementation one.
			IConverter<string, Bellelin.TV.VODCatalog.API.ParentalRating> parentalRatingConverter = iocService.ResolveToInstance<IConverter<string, Bellelin.TV.VODCatalog.API.ParentalRating>>();
			// A bidirectional converter between the distribution profiles list and DRMProfile
			// values, resolved from the container.
			IBidirectionalConverter<T_TOP_MediaDistributionProfilesList2, System.Collections.Generic.IEnumerable<DRMProfile>> bTATopMediaDistributionProfilesList2ToDrmProfilesConverter = iocService.ResolveToInstance<IBidirectionalConverter<T_TOP_MediaDistributionProfilesList2, System.Collections.Generic.IEnumerable<DRMProfile>>>();

			return new T_MovieToIIdentifiableRentItemIdConverter(parentalRatingConverter,
			                                                     bTATopMediaDistributionProfilesList2ToDrmProfilesConverter);
		}

		#endregion

		#region BTAResponseItemRentalToRentalConverter

		protected virtual void RegisterBTAResponseItemRentalToRentalConverter(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfBTAResponseItemRentalToRentalConverter);
		}

		protected virtual IConverter<BTAResponseItemRental, IRental> GetConcreteInstanceOfBTAResponseItemRentalToRentalConverter()
		{
			return new BTAResponseItemRentalToRentalConverter();
		}

		#endregion

		#region RentItemToVODConverter

		protected virtual void RegisterRentItemToVODConverter(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfRentItemToVODConverter);
		}

		[Obsolete("2020/04/02: Will be removed in the near future.")]
		protected virtual IConverter<IRentItem, RentVOD> GetConcreteInstanceOfRentItemToVODConverter()
		{
			return new RentItemToVODConverter();
		}

		#endregion

		#region RentItemToBTAMovieConverter

		[Obsolete("2020/04/02: Will be removed in the near future.")]
		protected virtual void RegisterRentItemToBTAMovieConverter(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfRentItemToBTAMovieConverter);
		}

		[Obsolete("2020/04/02: Will be removed in the near future.")]
		protected virtual IConverter<IRentItem, T_Movie> GetConcreteInstanceOfRentItemToBTAMovieConverter()
		{
			// Maps IRentItem to T_Movie through RentConverter. Both methods in this pair are
			// marked obsolete.
			return new RentConverter();
		}

		#endregion

		#region FreeRentalCreditLimitProvider

		protected virtual void RegisterFreeRentalCreditLimitProvider(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfFreeRentalCreditLimitProvider);
		}

		protected virtual IValueProvider<double> GetConcreteInstanceOfFreeRentalCreditLimitProvider()
		{
			// The free credit limit is derived from the boot configuration settings service.
			return new FreeRentalCreditLimitProvider(IocService.ResolveToInstance<IBootConfigurationSettingsService>());
		}

		#endregion

		#region FreeCreditConverter

		protected virtual void RegisterFreeCreditConverter(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfFreeCreditConverter);
		}

		protected virtual IConverter<double, ICredit> GetConcreteInstanceOfFreeCreditConverter()
		{
			// CreditService consumes this converter alongside the free credit limit provider.
			return new FreeRentalCreditLimtToFreeCreditsConverter();
		}

		#endregion

		#region StringToParentalRatingConverter

		[Obsolete("2020/04/02: Will be removed in the near future.")]
		protected virtual void RegisterStringToParentalRatingConverter(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfStringToParentalRatingConverter);
		}

		[Obsolete("2020/04/02: Will be removed in the near future.")]
		protected virtual IConverter<string, Bellelin.TV.Renting.Implementation.ParentalRating> GetConcreteInstanceOfStringToParentalRatingConverter()
		{
			return new StringToParentalRatingConverter();
		}

		#endregion

		#region ParentalRatingStringToParentalRatingTypeConverter

		protected virtual void RegisterParentalRatingStringToParentalRatingTypeConverter(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfParentalRatingStringToParentalRatingTypeConverter);
		}

		protected virtual IConverter<string, Bellelin.TV.VODCatalog.API.ParentalRating> GetConcreteInstanceOfParentalRatingStringToParentalRatingTypeConverter()
		{
			return new ParentalRatingStringToParentalRatingTypeConverter();
		}

		#endregion

		#region PriceDeterminationToBTAPriceDeterminationResultConverter

		protected virtual void RegisterPriceDeterminationToBTAPriceDeterminationResultConverter(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfPriceDeterminationToBTAPriceDeterminationResultConverter);
		}

		protected virtual IConverter<PriceDetermination, T_PriceDeterminationResult> GetConcreteInstanceOfPriceDeterminationToBTAPriceDeterminationResultConverter()
		{
			return new PriceDeterminationToBTAPriceDeterminationResultConverter();
		}

		#endregion

		#region BTAPriceDeterminationResultToPriceDeterminationConverter

		protected virtual void RegisterBTAPriceDeterminationResultToPriceDeterminationConverter(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfBTAPriceDeterminationResultToPriceDeterminationConverter);
		}

		protected virtual IConverter<T_PriceDeterminationResult, PriceDetermination> GetConcreteInstanceOfBTAPriceDeterminationResultToPriceDeterminationConverter()
		{
			return new BTAPriceDeterminationResultToPriceDeterminationConverter();
		}

		#endregion

		#region RentedItemsToRentalConverter

		protected virtual void RegisterRentedItemsToRentalConverter(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfRentedItemsToRentalConverter);
		}

		protected virtual IConverter<System.Tuple<BTAResponseGetRentedItems, IImageServer, IImageServer, bool>, System.Collections.Generic.IEnumerable<IRental>> GetConcreteInstanceOfRentedItemsToRentalConverter()
		{
			// Fully qualified to choose the VODCatalog converter. It turns each movie through the
			// T_Movie converter registered by RegisterBTAMovieToIIdentifiableRentItemId.
			return new Bellelin.TV.Application.Converters.VODCatalog.BTAResponseGetRentedItemsToRentOffersConverter(IocService.ResolveToInstance<IConverter<System.Tuple<T_Movie, IImageServer, IImageServer>, IIdentifiable<IRentItemId>>>());
		}

		#endregion

		#region DetailsToRentOffersConverter

		protected virtual void RegisterDetailsToRentOffersConverter(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfDetailsToRentOffersConverter);
		}

		protected virtual IConverter<System.Tuple<BTAResponseGetDetail_v4_2, IImageServer, IImageServer, System.Collections.Generic.IDictionary<IRentItemId, System.Collections.Generic.IEnumerable<ICredit>>, bool>, System.Collections.Generic.IEnumerable<IRentOffer>> GetConcreteInstanceOfDetailsToRentOffersConverter()
		{
			IIoCService iocService = IocService;

			IConverter<T_PriceDeterminationResult, PriceDetermination> bTAPriceDeterminationResultToPriceDeterminationConverter = iocService.ResolveToInstance<IConverter<T_PriceDeterminationResult, PriceDetermination>>();
			IConverter<System.Tuple<T_Movie, IImageServer, IImageServer>, IIdentifiable<IRentItemId>> bTAMovieToIIdentifiableRentItemIdConverter = iocService.ResolveToInstance<IConverter<System.Tuple<T_Movie, IImageServer, IImageServer>, IIdentifiable<IRentItemId>>>();

			// Combines the price determination converter and the T_Movie converter to build the
			// rent offers AutoRentService resolves.
			return new BTAGetDetailsToRentOffersConverter(bTAPriceDeterminationResultToPriceDeterminationConverter,
			                                              bTAMovieToIIdentifiableRentItemIdConverter);
		}

		#endregion

		#region CustomerProvider

		protected virtual void RegisterCustomerProvider(IIoCService iocService)
		{
			iocService.RegisterSingleton(GetConcreteInstanceOfCustomerProvider);
		}

		protected virtual IValueProvider<ICustomer> GetConcreteInstanceOfCustomerProvider()
		{
			// The factory lambda returns null, so anything resolving IValueProvider<ICustomer>
			// from this registration receives a null customer.
			return new ValueProvider<ICustomer>(() => null);
		}

		#endregion

		#endregion
	}
}
