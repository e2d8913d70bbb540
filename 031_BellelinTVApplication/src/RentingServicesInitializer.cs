using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using IError = Bellelin.Core.IError;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.Application.Converters;
using Bellelin.TV.Application.Services;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Renting.Implementation;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// Initializes the services that are related to renting and has not yet been initialized somewhere else
    /// </summary>
    public class RentingServicesInitializer
    {
        /// <summary>
        /// The key is used to register the <see cref="IValueProvider{TValue}"/> which generates a pin for purchase purposes.
        /// </summary>
        public const string RentingPinProvider = "RentingPinProvider";

        /// <summary>
        /// Instantiates a new <see cref="RentingServicesInitializer"/> instance
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the services need to be registered</param>
        public RentingServicesInitializer(IIocService iocService)
        {
            // Failing here rather than at Initialize means no partial registration can happen with
            // a missing container.
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// The <see cref="IIocService"/> in which the services need to be registered
        /// </summary>
        protected virtual IIocService IocService { get; }

        /// <summary>
        /// Initializes the services that are related to renting and has not yet been initialized somewhere else
        /// </summary>
        /// <returns>A task which completes when the services are initialized</returns>
        public virtual Task Initialize()
        {
            // Order matters: converters that are resolved eagerly by later factories must be
            // registered first. The rating (57), price result to price determination (59) and
            // server list to poster Uri (61) converters must come before 62 and 63, which resolve
            // them when building their instances.
            RegisterRentingPinProvider(IocService);
            RegisterBTAErrorToIErrorConverter(IocService);
            RegisterBTAErrorToIErrorOldConverter(IocService);
            RegisterStringToParentalRatingConverter(IocService);
            RegisterPriceDeterminationToBTAPriceDeterminationResultConverter(IocService);
            RegisterBTAPriceDeterminationResultToPriceDeterminationConverter(IocService);
            RegisterBTAResponseGetCreditsToCreditsConverter(IocService);
            RegisterBTAResponseGetServerListToMoviePosterServerUriConverter(IocService);
            // Resolves the converters from 57, 59 and 61 immediately, so moving this above them
            // makes the resolve fail or pick up another registration.
            RegisterBTAResponseGetDetailsToRentOffersConverter(IocService);
            // Needs the converters from 57 and 61 to be registered already.
            RegisterBTAResponseGetRentedItemsToRentOffersConverter(IocService);
            RegisterBTAResponseItemRentalToRentalConverter(IocService);
            RegisterRentItemToVODConverter(IocService);
            RegisterRentItemToBTAMovieConverter(IocService);
            // Registers a provider that always yields a null customer, so anything resolving
            // IValueProvider<ICustomer> must handle a null result.
            RegisterCustomerProvider(IocService);
            // The credit service is registered as a type, so the container builds it only when
            // first resolved; the credits converter from 60 just has to be present by then.
            RegisterCreditService(IocService);
            // Must stay last: building the rent service resolves the pin provider, the converters
            // from 55 to 66 and other services, all of which must already be registered.
            RegisterRentService(IocService);
            // All registration is synchronous, so an already completed task is returned to fit the
            // Task based signature.
            return Task.FromResult(true);
        }

        /// <summary>
        /// Registers the <see cref="IValueProvider{TValue}"/> which generates a pin for purchase purposes in the <paramref name="iocService"/>.
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        protected virtual void RegisterRentingPinProvider(IIocService iocService)
        {
            // Registered under the RentingPinProvider key so it does not replace an unkeyed
            // IValueProvider<string>; consumers must resolve with this same key.
            RegisterRentingPinProvider(iocService, RentingPinProvider, GetConcreteInstanceOfRentingPinProvider());
        }

        /// <summary>
        /// Registers the <see cref="IValueProvider{TValue}"/> which generates a pin for purchase purposes in the <paramref name="iocService"/>.
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        /// <param name="key">The key which needs to be used when registering.</param>
        /// <param name="concreteInstance">The concrete instance</param>
        protected virtual void RegisterRentingPinProvider(IIocService iocService, string key, IValueProvider<string> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, false);
        }

        /// <summary>
        /// Returns the concrete instance which needs to be registered as the <see cref="IValueProvider{TValue}"/> for the instances where this pin is displayed or used.
        /// </summary>
        /// <returns>The concrete instance.</returns>
        protected virtual IValueProvider<string> GetConcreteInstanceOfRentingPinProvider()
        {
            // The PIN source is resolved on every GetValue call, not here, so it need not be
            // registered when Initialize runs but must exist by the first call; a later
            // re-registration is picked up too. The lambda reads the IocService property, not the
            // container passed to the register method.
            return new ValueProvider<string>(async (cancellationToken) => await IocService.Resolve<IValueProvider<PinType, string>>().GetValue(PinTypes.PurchasePin, cancellationToken).ConfigureAwait(false));
        }

        /// <summary>
        /// Registers the <see cref="IRentService"/> in the <paramref name="iocService"/>.
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        protected virtual void RegisterRentService(IIocService iocService)
        {
            // A null key makes this the default, unnamed IRentService registration.
            RegisterRentService(iocService, null, GetConcreteInstanceOfIRentService());
        }

        /// <summary>
        /// Registers the <see cref="IRentService"/> in the <paramref name="iocService"/>.
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        /// <param name="key">The key which needs to be used when registering.</param>
        /// <param name="concreteInstance">The concrete instance</param>
        protected virtual void RegisterRentService(IIocService iocService, string key, IRentService concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key);
        }

        /// <summary>
        /// Returns the concrete instance which needs to be registered as the <see cref="IRentService"/> for the instances needing it
        /// </summary>
        /// <returns>The concrete instance</returns>
        protected virtual IRentService GetConcreteInstanceOfIRentService()
        {
            // The rent service is built eagerly at registration time, so every dependency below
            // must already be in the container when RegisterRentService runs.
            var networkTypeSpecificRequestParametersSelector = IocService.Resolve<IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>>();
            var serviceRentalService = IocService.Resolve<IRentalService>();
            var serviceGlobalData = IocService.Resolve<IGlobalDataService>();
            var serviceTimeService = IocService.Resolve<ITimeService>();
            // The key must match the one used by RegisterRentingPinProvider, otherwise another or
            // no IValueProvider<string> is resolved.
            var pinProvider = IocService.Resolve<IValueProvider<string>>(RentingPinProvider);
            // Despite the method name used to register it, this converter produces IRental items,
            // not rent offers.
            var convertResponseGetRentedItemsToRentalFeedback = IocService.Resolve<IConverter<Tuple<BTAResponseGetRentedItems, BTAResponseGetServerList>, System.Collections.Generic.IEnumerable<Bellelin.TV.Renting.API.IRental>>>();
            var convertBTAResponseGetRentedItemToRental = IocService.Resolve<IConverter<BTAResponseItemRental, Bellelin.TV.Renting.API.IRental>>();
            var convertResponseGetDetailsToRentOffersFeedback = IocService.Resolve<IConverter<Tuple<BTAResponseGetDetail_v4_2, BTAResponseGetServerList>, System.Collections.Generic.IEnumerable<Bellelin.TV.Renting.API.IRentOffer>>>();
            var convertTV2MovieToMovieRentingEntity = IocService.Resolve<IConverter<IRentItem, T_Movie>>();
            // This is the IConverter<Error, IError> from Bellelin.Core.Conversion, i.e. the
            // ConverterAdapter registered at 55, not the Bellelin.Core.IConverter instance
            // registered at 56.
            var convertStringResourceErrorToIError = IocService.Resolve<IConverter<Error, IError>>();
            var convertPriceDeterminationToBTAPriceDeterminationResult = IocService.Resolve<IConverter<Renting.Implementation.PriceDetermination, T_PriceDeterminationResult>>();

            return new RentService(networkTypeSpecificRequestParametersSelector, serviceRentalService, serviceGlobalData, serviceTimeService, pinProvider, convertResponseGetRentedItemsToRentalFeedback, convertBTAResponseGetRentedItemToRental, convertResponseGetDetailsToRentOffersFeedback, convertTV2MovieToMovieRentingEntity, convertStringResourceErrorToIError, convertPriceDeterminationToBTAPriceDeterminationResult);
        }

        /// <summary>
        /// Registers the <see cref="ICreditService"/> in the <paramref name="iocService"/>.
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        protected virtual void RegisterCreditService(IIocService iocService)
        {
            // Passes type names, not an instance, so the container decides how to construct
            // CreditService and its dependencies.
            RegisterCreditService(iocService, null, GetConcreteTypesOfICreditService());
        }

        /// <summary>
        /// Registers the <see cref="ICreditService"/> in the <paramref name="iocService"/>.
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        /// <param name="key">The key which needs to be used when registering.</param>
        /// <param name="concreteTypes">The concrete types</param>
        protected virtual void RegisterCreditService(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Unlike the other registrations this is a singleton type registration: one
            // CreditService is created lazily and then shared.
            iocService.RegisterSingletonType<ICreditService>(key, true, concreteTypes);
        }

        /// <summary>
        /// Returns the concrete types which needs to be registered  as the <see cref="ICreditService"/> for the instances needing it.
        /// </summary>
        /// <returns>The concrete types</returns>
        protected virtual Type[] GetConcreteTypesOfICreditService()
        {
            return new Type[] { typeof(CreditService) };
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput,TOutput}"/> which converts a <see cref="Error"/> model in a <see cref="IError"/> in the <paramref name="iocService"/>.
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        protected virtual void RegisterBTAErrorToIErrorOldConverter(IIocService iocService)
        {
            // Registers the converter under the Bellelin.Core.IConverter interface; the same
            // converter class is also registered at 207 through an adapter for the other
            // IConverter interface, so both interfaces resolve.
            RegisterBTAErrorToIErrorOldConverter(iocService, null, GetConcreteInstanceOfBTAErrorToIErrorOldConverter());
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput,TOutput}"/> which converts a <see cref="Error "/> model into a <see cref="IError"/> in the <paramref name="iocService"/>.
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        /// <param name="key">The key which needs to be used when registering.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterBTAErrorToIErrorOldConverter(IIocService iocService, string key, Bellelin.Core.IConverter<Bellelin.BTA.Model.Error, Bellelin.Core.IError> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key);
        }

        /// <summary>
        /// Returns the concrete instance which needs to be registered as the <see cref="IConverter{TInput,TOutput}"/> which converts a <see cref="Error "/> model in a <see cref="IError"/>.
        /// </summary>
        /// <returns>The concrete instance.</returns>
        protected virtual Bellelin.Core.IConverter<Bellelin.BTA.Model.Error, Bellelin.Core.IError> GetConcreteInstanceOfBTAErrorToIErrorOldConverter()
        {
            // A separate instance from the one wrapped at 227; the two registrations do not share
            // state.
            return new Renting.Implementation.BTAErrorToCoreIErrorConverter();
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput,TOutput}"/> which converts a <see cref="Error "/> model in a <see cref="IError"/> in the <paramref name="iocService"/>.
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        protected virtual void RegisterBTAErrorToIErrorConverter(IIocService iocService)
        {
            RegisterBTAErrorToIErrorConverter(iocService, null, GetConcreteInstanceOfBTAErrorToIErrorConverter());
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput,TOutput}"/> which converts a <see cref="Error"/> model in a <see cref="IError"/> in the <paramref name="iocService"/>.
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        /// <param name="key">The key which needs to be used when registering.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterBTAErrorToIErrorConverter(IIocService iocService, string key, IConverter<Error, IError> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key);
        }

        /// <summary>
        /// Returns the concrete instance which needs to be registered as the <see cref="IConverter{TInput,TOutput}"/> which converts a <see cref="Error"/> model in a <see cref="IError"/>.
        /// </summary>
        /// <returns>The concrete instance.</returns>
        protected virtual IConverter<Error, IError> GetConcreteInstanceOfBTAErrorToIErrorConverter()
        {
            // The adapter exposes the Bellelin.Core.IConverter implementation through the
            // Bellelin.Core.Conversion IConverter interface that RentService resolves.
            return new ConverterAdapter<Error, IError>(new Renting.Implementation.BTAErrorToCoreIErrorConverter());
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput,TOutput}"/> which converts a <see cref="BTAResponseGetCredits"/> model in a set of <see cref="ICredit"/>s in the <paramref name="iocService"/>.
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        protected virtual void RegisterBTAResponseGetCreditsToCreditsConverter(IIocService iocService)
        {
            RegisterBTAResponseGetCreditsToCreditEnumerationConverter(iocService, null, GetConcreteInstanceOfBTAResponseGetCreditsToCreditEnumerationConverter());
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput,TOutput}"/> which converts a <see cref="BTAResponseGetCredits"/> model in a set of <see cref="ICredit"/>s in the <paramref name="iocService"/>.
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        /// <param name="key">The key which needs to be used when registering.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterBTAResponseGetCreditsToCreditEnumerationConverter(IIocService iocService, string key, IConverter<BTAResponseGetCredits, System.Collections.Generic.IEnumerable<Bellelin.TV.Renting.API.ICredit>> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key);
        }

        /// <summary>
        /// Returns the concrete instance which needs to be registered as the <see cref="IConverter{TInput,TOutput}"/> which converts a <see cref="BTAResponseGetCredits"/> model in a set of <see cref="ICredit"/>s.
        /// </summary>
        /// <returns>The concrete instance.</returns>
        protected virtual IConverter<BTAResponseGetCredits, System.Collections.Generic.IEnumerable<Bellelin.TV.Renting.API.ICredit>> GetConcreteInstanceOfBTAResponseGetCreditsToCreditEnumerationConverter()
        {
            return new BTAResponseGetCreditsToCreditsConverter();
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput,TOutput}"/> which converts a <see cref="BTAResponseGetServerList"/> model in a <see cref="Uri"/> to a poster on movies in the <paramref name="iocService"/>
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        protected virtual void RegisterBTAResponseGetServerListToMoviePosterServerUriConverter(IIocService iocService)
        {
            RegisterBTAResponseGetServerListToMoviePosterServerUriConverter(iocService, null, GetConcreteInstanceOfBTAResponseGetServerListToMoviePosterServerUriConverter());
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput,TOutput}"/> which converts a <see cref="BTAResponseGetServerList"/> model in a <see cref="Uri"/> to a poster on movies in the <paramref name="iocService"/>
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        /// <param name="key">The key which needs to be used when registering.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterBTAResponseGetServerListToMoviePosterServerUriConverter(IIocService iocService, string key, IConverter<BTAResponseGetServerList, Uri> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key);
        }

        /// <summary>
        /// Returns the concrete instance which needs to be registered as the <see cref="IConverter{TInput,TOutput}"/> which converts a <see cref="BTAResponseGetServerList"/> model in a <see cref="Uri"/> to a poster on movies.
        /// </summary>
        /// <returns>The concrete instance.</returns>
        protected virtual IConverter<BTAResponseGetServerList, Uri> GetConcreteInstanceOfBTAResponseGetServerListToMoviePosterServerUriConverter()
        {
            return new BTAResponseGetServerListToMoviePosterServerUriConverter();
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput,TOutput}"/> which converts a new set of <see cref="BTAResponseGetDetail_v4_2"/> models in new <see cref="IRentOffer"/> models in the <paramref name="iocService"/>
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        protected virtual void RegisterBTAResponseGetDetailsToRentOffersConverter(IIocService iocService)
        {
            // Passes the container so that the factory resolves its dependency converters from the
            // same container it is registering into.
            RegisterBTAResponseGetDetailsToRentOffersConverter(iocService, null, GetConcreteInstanceOfBTAResponseGetDetailsToRentOffersConverter(iocService));
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput,TOutput}"/> which converts a new <see cref="BTAResponseGetDetail_v4_2"/> model in a new <see cref="IRentOffer"/> model to the <paramref name="iocService"/>
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        /// <param name="key">The key which needs to be used when registering.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterBTAResponseGetDetailsToRentOffersConverter(IIocService iocService, string key, IConverter<Tuple<BTAResponseGetDetail_v4_2, BTAResponseGetServerList>, System.Collections.Generic.IEnumerable<Bellelin.TV.Renting.API.IRentOffer>> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key);
        }

        /// <summary>
        /// Returns the concrete instance which needs to be registered as the <see cref="IConverter{TInput,TOutput}"/> which converts a new <see cref="BTAResponseGetDetail_v4_2"/> model in a new <see cref="IRentOffer"/> models.
        /// </summary>
        /// <returns>The concrete instance.</returns>
        protected virtual IConverter<Tuple<BTAResponseGetDetail_v4_2, BTAResponseGetServerList>, System.Collections.Generic.IEnumerable<Bellelin.TV.Renting.API.IRentOffer>> GetConcreteInstanceOfBTAResponseGetDetailsToRentOffersConverter(IIocService iocService)
        {
            // Resolved once here and captured in the converter, so replacing this registration
            // later has no effect on the instance built now.
            var serverListConverter = iocService.Resolve<IConverter<BTAResponseGetServerList, Uri>>();
            var priceDeterminationConverter = iocService.Resolve<IConverter<T_PriceDeterminationResult, Renting.Implementation.PriceDetermination>>();
            var ratingConverter = iocService.Resolve<IConverter<string, ParentalRating>>();
            return new BTAResponseGetDetailsToRentOffersConverter(serverListConverter, priceDeterminationConverter, ratingConverter);
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput,TOutput}"/> which converts a new set of <see cref="BTAResponseGetRentedItems"/> model in new <see cref="IRentOffer"/> models in the <paramref name="iocService"/>
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        protected virtual void RegisterBTAResponseGetRentedItemsToRentOffersConverter(IIocService iocService)
        {
            // Uses the passed container, like the details converter above.
            RegisterBTAResponseGetRentedItemsToRentOffersConverter(iocService, null, GetConcreteInstanceOfBTAResponseGetRentedItemsToRentOffersConverter(iocService));
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput,TOutput}"/> which converts a new <see cref="BTAResponseGetRentedItems"/> model in a new <see cref="IRentOffer"/> model to the <paramref name="iocService"/>
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        /// <param name="key">The key which needs to be used when registering.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterBTAResponseGetRentedItemsToRentOffersConverter(IIocService iocService, string key, IConverter<Tuple<BTAResponseGetRentedItems, BTAResponseGetServerList>, System.Collections.Generic.IEnumerable<Bellelin.TV.Renting.API.IRental>> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key);
        }

        /// <summary>
        /// Returns the concrete instance which needs to be registered as the <see cref="IConverter{TInput,TOutput}"/> which converts a new <see cref="BTAResponseGetRentedItems"/> model in a new <see cref="IRentOffer"/> models.
        /// </summary>
        /// <returns>The concrete instance.</returns>
        protected virtual IConverter<Tuple<BTAResponseGetRentedItems, BTAResponseGetServerList>, System.Collections.Generic.IEnumerable<Bellelin.TV.Renting.API.IRental>> GetConcreteInstanceOfBTAResponseGetRentedItemsToRentOffersConverter(IIocService iocService)
        {
            // Captured once at construction, like the converters at 314.
            var ratingConverter = iocService.Resolve<IConverter<string, ParentalRating>>();
            var serverListConverter = iocService.Resolve<IConverter<BTAResponseGetServerList, Uri>>();
            return new BTAResponseGetRentedItemsToRentOffersConverter(ratingConverter, serverListConverter);
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput,TOutput}"/> which converts a new set of <see cref="BTAResponseItemRental"/> model in new <see cref="IRental"/> models in the <paramref name="iocService"/>
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        protected virtual void RegisterBTAResponseItemRentalToRentalConverter(IIocService iocService)
        {
            RegisterBTAResponseItemRentalToRentalConverter(iocService, null, GetConcreteInstanceOfBTAResponseItemRentalToRentalConverter());
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput,TOutput}"/> which converts a new <see cref="BTAResponseItemRental"/> model in a new <see cref="IRental"/> model to the <paramref name="iocService"/>
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        /// <param name="key">The key which needs to be used when registering.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterBTAResponseItemRentalToRentalConverter(IIocService iocService, string key, IConverter<BTAResponseItemRental, Bellelin.TV.Renting.API.IRental> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key);
        }

        /// <summary>
        /// Returns the concrete instance which needs to be registered as the <see cref="IConverter{TInput,TOutput}"/> which converts a new <see cref="BTAResponseItemRental"/> model in a new <see cref="IRental"/> models.
        /// </summary>
        /// <returns>The concrete instance.</returns>
        protected virtual IConverter<BTAResponseItemRental, Bellelin.TV.Renting.API.IRental> GetConcreteInstanceOfBTAResponseItemRentalToRentalConverter()
        {
            return new BTAResponseItemRentalToRentalConverter();
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput, TOutput}"/> which converts an <see cref="IRentItem"/> model to an <see cref="RentVOD"/> model into the <paramref name="iocService"/>
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered</param>
        protected virtual void RegisterRentItemToVODConverter(IIocService iocService)
        {
            RegisterRentItemToVODConverter(iocService, null, GetConcreteInstanceOfRentItemToVODConverter());
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput, TOutput}"/> which converts an <see cref="IRentItem"/> model to an <see cref="T_Movie"/> model into the <paramref name="iocService"/>
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered</param>
        protected virtual void RegisterRentItemToBTAMovieConverter(IIocService iocService)
        {
            RegisterRentItemToBTAMovieConverter(iocService, null, GetConcreteInstanceOfRentItemToBTAMovieConverter());
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput, TOutput}"/> which converts an <see cref="IRentItem"/> model to an <see cref="RentVOD"/> model into the <paramref name="iocService"/>
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered</param>
        /// <param name="key">The key which needs to be used when registering.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterRentItemToVODConverter(IIocService iocService, string key, IConverter<IRentItem, RentVOD> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key);
        }

        /// <summary>
        /// Returns the concrete instance which needs to be registered as the <see cref="IConverter{TInput,TOutput}"/> which converts an <see cref="IRentItem"/> model to an <see cref="RentVOD"/> model
        /// </summary>
        /// <returns>The concrete instance.</returns>
        protected virtual IConverter<IRentItem, RentVOD> GetConcreteInstanceOfRentItemToVODConverter()
        {
            return new RentItemToVODConverter();
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput, TOutput}"/> which converts an <see cref="IRentItem"/> model to an <see cref="T_Movie"/> model into the <paramref name="iocService"/>
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered</param>
        /// <param name="key">The key which needs to be used when registering.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterRentItemToBTAMovieConverter(IIocService iocService, string key, IConverter<IRentItem, T_Movie> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key);
        }

        /// <summary>
        /// Returns the concrete instance which needs to be registered as the <see cref="IConverter{TInput,TOutput}"/> which converts an <see cref="IRentItem"/> model to an <see cref="T_Movie"/> model
        /// </summary>
        /// <returns>The concrete instance.</returns>
        protected virtual IConverter<IRentItem, T_Movie> GetConcreteInstanceOfRentItemToBTAMovieConverter()
        {
            return new RentConverter();
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput,TOutput}"/> which converts a new <see cref="string"/> model in a new <see cref="ParentalRating"/> model in the <paramref name="iocService"/>
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        protected virtual void RegisterStringToParentalRatingConverter(IIocService iocService)
        {
            RegisterStringToParentalRatingConverter(iocService, null, GetConcreteInstanceOfStringToParentalRatingConverter());
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput,TOutput}"/> which converts a new <see cref="string"/> model in a new <see cref="ParentalRating"/> model in the <paramref name="iocService"/>
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        /// <param name="key">The key which needs to be used when registering.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterStringToParentalRatingConverter(IIocService iocService, string key, IConverter<string, ParentalRating> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key);
        }

        /// <summary>
        /// Returns the concrete instance which needs to be registered as the <see cref="IConverter{TInput,TOutput}"/> which converts a new <see cref="string"/> model in a new <see cref="ParentalRating"/> model.
        /// </summary>
        /// <returns>The concrete instance.</returns>
        protected virtual IConverter<string, ParentalRating> GetConcreteInstanceOfStringToParentalRatingConverter()
        {
            return new StringToParentalRatingConverter();
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput,TOutput}"/> which converts a new <see cref="Renting.Implementation.PriceDetermination"/> model in a new <see cref="T_PriceDeterminationResult"/> model in the <paramref name="iocService"/>
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        protected virtual void RegisterPriceDeterminationToBTAPriceDeterminationResultConverter(IIocService iocService)
        {
            RegisterPriceDeterminationToBTAPriceDeterminationResultConverter(iocService, null, GetConcreteInstanceOfPriceDeterminationToBTAPriceDeterminationResultConverter());
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput,TOutput}"/> which converts a new <see cref="Renting.Implementation.PriceDetermination"/> model in a new <see cref="T_PriceDeterminationResult"/> model in the <paramref name="iocService"/>
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        /// <param name="key">The key which needs to be used when registering.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterPriceDeterminationToBTAPriceDeterminationResultConverter(IIocService iocService, string key, IConverter<Renting.Implementation.PriceDetermination, T_PriceDeterminationResult> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key);
        }

        /// <summary>
        /// Returns the concrete instance which needs to be registered as the <see cref="IConverter{TInput,TOutput}"/> which converts a new <see cref="Renting.Implementation.PriceDetermination"/> model in a new <see cref="T_PriceDeterminationResult"/> model.
        /// </summary>
        /// <returns>The concrete instance.</returns>
        protected virtual IConverter<Renting.Implementation.PriceDetermination, T_PriceDeterminationResult> GetConcreteInstanceOfPriceDeterminationToBTAPriceDeterminationResultConverter()
        {
            return new PriceDeterminationToBTAPriceDeterminationResultConverter();
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput,TOutput}"/> which converts a <see cref="T_PriceDeterminationResult"/> model to a <see cref="Renting.Implementation.PriceDetermination"/> model
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        protected virtual void RegisterBTAPriceDeterminationResultToPriceDeterminationConverter(IIocService iocService)
        {
            RegisterBTAPriceDeterminationResultToPriceDeterminationConverter(iocService, null, GetConcreteInstanceOfBTAPriceDeterminationResultToPriceDeterminationConverter());
        }

        /// <summary>
        /// Registers the <see cref="IConverter{TInput,TOutput}"/> which converts a <see cref="T_PriceDeterminationResult"/> model to a <see cref="Renting.Implementation.PriceDetermination"/> model
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        /// <param name="key">The key which needs to be used when registering.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterBTAPriceDeterminationResultToPriceDeterminationConverter(IIocService iocService, string key, IConverter<T_PriceDeterminationResult, Renting.Implementation.PriceDetermination> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key);
        }

        /// <summary>
        /// Returns the concrete instance which needs to be registered as the <see cref="IConverter{TInput,TOutput}"/> which converts a new <see cref="T_PriceDeterminationResult"/> model in a new <see cref="Renting.Implementation.PriceDetermination"/> model.
        /// </summary>
        /// <returns>The concrete instance.</returns>
        protected virtual IConverter<T_PriceDeterminationResult, Renting.Implementation.PriceDetermination> GetConcreteInstanceOfBTAPriceDeterminationResultToPriceDeterminationConverter()
        {
            return new BTAPriceDeterminationResultToPriceDeterminationConverter();
        }

        /// <summary>
        /// Registers the <see cref="IValueProvider{TValue}"/> which provides the <see cref="ICustomer"/>
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        protected virtual void RegisterCustomerProvider(IIocService iocService)
        {
            RegisterCustomerProvider(iocService, null, GetConcreteInstanceOfCustomerProvider());
        }

        /// <summary>
        /// Registers the <see cref="IValueProvider{TValue}"/> which provides the <see cref="ICustomer"/>
        /// </summary>
        /// <param name="iocService">The <see cref="IIocService"/> in which the instances need to be registered.</param>
        /// <param name="key">The key which needs to be used when registering.</param>
        /// <param name="concreteInstance">The concrete instance.</param>
        protected virtual void RegisterCustomerProvider(IIocService iocService, string key, IValueProvider<ICustomer> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key);
        }

        /// <summary>
        /// Returns the concrete instance which needs to be registered as the <see cref="IValueProvider{TValue}"/> for the <see cref="ICustomer"/>; this instance provides no customer.
        /// </summary>
        /// <returns>The concrete instance.</returns>
        protected virtual IValueProvider<ICustomer> GetConcreteInstanceOfCustomerProvider()
        {
            // Always yields null; there is no customer lookup here, and a subclass must override
            // this to supply a real one.
            return new ValueProvider<ICustomer>(() => (ICustomer)null);
        }
    }
}
