namespace Bellelin.TV.Application
{
    using System;
    using System.Collections.Generic;
    using Bellelin.Core.Diagnostics;
    using Bellelin.Core.InversionOfControl;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.TaskBased;
    using Bellelin.TV.Application.Converters.Subscription;
    using Bellelin.TV.Subscription.API;
    using Bellelin.TV.Subscription.API.TaskBased;
    using Bellelin.TV.Subscription.Implementation.TaskBased;
    using Bellelin.TV.VODCatalog.API;
    using Core = Bellelin.Core;
    using Language = Bellelin.TV.Subscription.API.Model.Language;

    /// <summary>
    ///     This class is responsible for the manual initialization of the subscription service
    /// </summary>
    public class SubscriptionServiceInitializer
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="SubscriptionServiceInitializer" /> class.
        /// </summary>
        /// <param name="iocService">The IOC service used for resolving dependencies of the various components.</param>
        /// <exception cref="ArgumentNullException">
        ///     Is thrown when the <paramref name="iocService" /> is <see langword="null" /> .
        /// </exception>
        public SubscriptionServiceInitializer(IIoCService iocService)
        {
            // The initializer keeps this container for its whole life, and every factory method
            // below resolves from it lazily, so the null check here is the only guard against a
            // failure that would otherwise surface much later, at first resolution.
            this.IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        ///     Gets the IocService.
        /// </summary>
        protected virtual IIoCService IocService { get; }

        /// <summary>
        ///     Manually initializes of the subscription service.
        /// </summary>
        public virtual void Initialize()
        {
            // use own variable so lambda's don't capture 'this'.
            IIoCService iocService = this.IocService;

            // Each registration hands the container a factory delegate rather than an instance, so
            // dependencies are resolved when a service is first requested, not here; the order of
            // these calls is therefore not what makes resolution succeed, but everything resolved
            // inside the factories must be registered by the time the first request arrives.
            this.RegisterCustomerProvider(iocService);
            this.RegisterVODSegmentToSubscriptionLanguageConverter(iocService);
            this.RegisterLanguagesProvider(iocService);
            this.RegisterBTAModelsToSubscriptionEnumerationConverter(iocService);
            this.RegisterBTAToSubscriptionConverter(iocService);
            this.RegisterCategoryToSubscriptionItemConverter(iocService);
            this.RegisterBTAModelsToSubscriptionOfferConverter(iocService);

            // Registered last because its factory resolves the languages provider and the
            // subscription enumeration converter registered above; the streaming resource policy
            // provider, time service and request parameter selector it also needs must come from
            // elsewhere in the container.
            this.RegisterSubscriptionService(iocService);
        }

        /// <summary>
        ///     Registers the <see cref="Subscription.API.TaskBased.ISubscriptionService" />.
        /// </summary>
        /// <param name="iocService">The IOC service.</param>
        protected virtual void RegisterSubscriptionService(IIoCService iocService)
        {
            // As a singleton the factory runs at most once, so the resolved collaborators are
            // captured for the lifetime of the container; overriding a dependency registration
            // after the first resolve has no effect on this service.
            iocService.RegisterSingleton(this.GetConcreteInstanceOfISubscriptionService);
        }

        /// <summary>
        ///     Gets an instance of the <see cref="Subscription.API.TaskBased.ISubscriptionService" />.
        /// </summary>
        /// <returns>The <see cref="Subscription.API.TaskBased.ISubscriptionService" />.</returns>
        protected virtual Subscription.API.TaskBased.ISubscriptionService GetConcreteInstanceOfISubscriptionService()
        {
            IIoCService iocService = this.IocService;

            // Resolution happens inside the factory, so a missing registration throws only when
            // the subscription service is first requested, not during Initialize.
            var requestParametersFactory = iocService.ResolveToInstance<Core.ComponentSelection.TaskBased.IComponentSelector<Core.FactoryPattern.TaskBased.IFactory<Bellelin.BTA.Services.INetworkTypeSpecificRequestParameters>>>();
            var globalDataService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IGlobalDataService>();
            var accountInfoService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IAccountInfoService>();
            var timeService = iocService.ResolveToInstance<Core.Time.TaskBased.ITimeService>();

            var languagesProvider = iocService.ResolveToInstance<IValueProvider<IEnumerable<Language>>>();
            var streamingResourcePolicyProvider = iocService.ResolveToInstance<Subscription.API.Model.IStreamingResourcePolicyProvider>();

            // This resolves the enumeration converter that wraps the per-item converter; both must
            // be registered for the chain to build.
            var subscriptionConverter = iocService.ResolveToInstance<Core.Conversion.IConverter<IEnumerable<Tuple<BTA.Model.T_ItemSubscribedPackageType,
                             IEnumerable<BTA.Model.T_VodCategoryType>>>, IEnumerable<Subscription.API.Model.ISubscription>>>();
            // The error converter is resolved from the container, not taken from
            // CreateErrorConverter, so overriding that method alone does not change the converter
            // used here.
            var errorConverter = iocService.ResolveToInstance
                <Core.Conversion.IConverter<BTA.Model.Error, Core.IError>>();

            return new SubscriptionService(requestParametersFactory,
                                           globalDataService,
                                           accountInfoService,
                                           timeService,
                                           languagesProvider,
                                           streamingResourcePolicyProvider,
                                           subscriptionConverter,
                                           errorConverter);
        }

        /// <summary>
        ///     Creates an instance of the <see cref="BTAIntegration.Converters.ConverterFactory.BTAErrorToAPIErrorConverter" /> .
        /// </summary>
        /// <returns>
        ///     The converter from <see cref="BTA.Model.Error" /> to <see cref="Core.IError" />.
        /// </returns>
        protected virtual Core.Conversion.IConverter<BTA.Model.Error, Core.IError> CreateErrorConverter()
        {
            return BTAIntegration.Converters.ConverterFactory.BTAErrorToAPIErrorConverter;
        }

        /// <summary>
        ///     Registers the <see cref="SubscriptionConverter" />.
        /// </summary>
        /// <param name="iocService">The IOC service.</param>
        protected virtual void RegisterBTAModelsToSubscriptionEnumerationConverter(IIoCService iocService)
        {
            // The enumeration converter is built from the single-tuple converter, which in turn
            // needs the offer converter, which needs the category-to-item converter; resolving any
            // link pulls in all the ones below it.
            iocService.RegisterSingleton<Core.Conversion.IConverter<IEnumerable<Tuple<BTA.Model.T_ItemSubscribedPackageType,
                             IEnumerable<BTA.Model.T_VodCategoryType>>>, IEnumerable<Subscription.API.Model.ISubscription>>>(this.GetConcreteInstanceOfBTAModelsToSubscriptionEnumerationConverter);
        }

        /// <summary>
        ///     Gets an instance of the <see cref="SubscriptionConverter" />.
        /// </summary>
        /// <returns>The <see cref="SubscriptionConverter" />.</returns>
        protected virtual Core.Conversion.IConverter<IEnumerable<Tuple<BTA.Model.T_ItemSubscribedPackageType,
            IEnumerable<BTA.Model.T_VodCategoryType>>>, IEnumerable<Subscription.API.Model.ISubscription>> GetConcreteInstanceOfBTAModelsToSubscriptionEnumerationConverter()
        {
            // Resolved from the container at creation time, so the per-item converter registered
            // under this tuple type decides how each element is converted.
            return new SubscriptionConverter(this.IocService.ResolveToInstance<Core.Conversion.IConverter<Tuple<BTA.Model.T_ItemSubscribedPackageType,
                             IEnumerable<BTA.Model.T_VodCategoryType>>, Subscription.API.Model.ISubscription>>());
        }

        /// <summary>
        ///     Registers the <see cref="TV.BTAIntegration.Converters.BTAToSubscriptionConverter" />.
        /// </summary>
        /// <param name="iocService">The IOC service.</param>
        protected virtual void RegisterBTAToSubscriptionConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<Core.Conversion.IConverter<Tuple<BTA.Model.T_ItemSubscribedPackageType,
                             IEnumerable<BTA.Model.T_VodCategoryType>>, Subscription.API.Model.ISubscription>>(this.GetConcreteInstanceOfBTAToSubscriptionConverter);
        }

        /// <summary>
        ///     Gets an instance of the <see cref="TV.BTAIntegration.Converters.BTAToSubscriptionConverter" />.
        /// </summary>
        /// <returns>The <see cref="TV.BTAIntegration.Converters.BTAToSubscriptionConverter" />.</returns>
        protected virtual Core.Conversion.IConverter<Tuple<BTA.Model.T_ItemSubscribedPackageType, IEnumerable<BTA.Model.T_VodCategoryType>>, Subscription.API.Model.ISubscription> GetConcreteInstanceOfBTAToSubscriptionConverter()
        {
            // The three-part tuple key must match exactly the type registered for the offer
            // converter, or resolution fails.
            return new BTAIntegration.Converters.BTAToSubscriptionConverter(this.IocService.ResolveToInstance<Core.Conversion.IConverter<Tuple<BTA.Model.T_ItemSubscribedPackageType, BTA.Model.T_VodCategoryType, IEnumerable<BTA.Model.T_VodCategoryType>>,
                                                                                                                                     Subscription.API.Model.ISubscriptionOffer>>());
        }

        /// <summary>
        ///     Registers the <see cref="BTAIntegration.Converters.SubscriptionConverter" />.
        /// </summary>
        /// <param name="iocService">The IOC service.</param>
        protected virtual void RegisterCategoryToSubscriptionItemConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<Core.Conversion.IConverter<BTA.Model.T_VodCategoryType, Subscription.API.Model.ISubscriptionItem>>(this.GetConcreteInstanceOfCategoryToSubscriptionItemConverter);
        }

        /// <summary>
        ///     Gets an instance of the <see cref="BTAIntegration.Converters.SubscriptionConverter" />.
        /// </summary>
        /// <returns>The <see cref="BTAIntegration.Converters.SubscriptionConverter" />.</returns>
        protected virtual Core.Conversion.IConverter<BTA.Model.T_VodCategoryType, Subscription.API.Model.ISubscriptionItem> GetConcreteInstanceOfCategoryToSubscriptionItemConverter()
        {
            // Takes no dependencies, which makes this the bottom of the converter chain.
            return new BTAIntegration.Converters.SubscriptionConverter();
        }

        /// <summary>
        ///     Registers the <see cref="BTAIntegration.Converters.SubscriptionOfferConverter" />.
        /// </summary>
        /// <param name="iocService">The IOC service.</param>
        protected virtual void RegisterBTAModelsToSubscriptionOfferConverter(IIoCService iocService)
        {
            iocService.RegisterSingleton<Core.Conversion.IConverter<Tuple<BTA.Model.T_ItemSubscribedPackageType, BTA.Model.T_VodCategoryType, IEnumerable<BTA.Model.T_VodCategoryType>>, Subscription.API.Model.ISubscriptionOffer>>(this.GetConcreteInstanceOfBTAModelsToSubscriptionOfferConverter);
        }

        /// <summary>
        ///     Gets an instance of the <see cref="BTAIntegration.Converters.SubscriptionOfferConverter" />.
        /// </summary>
        /// <returns>The <see cref="BTAIntegration.Converters.SubscriptionOfferConverter" />.</returns>
        protected virtual Core.Conversion.IConverter<Tuple<BTA.Model.T_ItemSubscribedPackageType, BTA.Model.T_VodCategoryType, IEnumerable<BTA.Model.T_VodCategoryType>>,
            Subscription.API.Model.ISubscriptionOffer> GetConcreteInstanceOfBTAModelsToSubscriptionOfferConverter()
        {
            // Depends on the category-to-item converter registered under exactly this generic
            // type.
            return new BTAIntegration.Converters.SubscriptionOfferConverter(this.IocService.ResolveToInstance<Core.Conversion.IConverter<BTA.Model.T_VodCategoryType, Subscription.API.Model.ISubscriptionItem>>());
        }

        /// <summary>
        ///     Registers the provider of the <see cref="Subscription.API.Model.ICustomer" />.
        /// </summary>
        /// <param name="iocService">The IOC service.</param>
        protected virtual void RegisterCustomerProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton<IValueProvider<Subscription.API.Model.ICustomer>>(this.GetConcreteInstanceOfCustomerProvider);
        }

        /// <summary>
        ///     Gets an instance of the provider of the <see cref="Subscription.API.Model.ICustomer" />.
        /// </summary>
        /// <returns>The provider of the <see cref="Subscription.API.Model.ICustomer" />.</returns>
        protected virtual IValueProvider<Subscription.API.Model.ICustomer> GetConcreteInstanceOfCustomerProvider()
        {
            // The customer provider always yields null; consumers of ICustomer must handle a null
            // value.
            return new ValueProvider<Subscription.API.Model.ICustomer>(() => null);
        }

        /// <summary>
        ///     Registers the <see cref="Application.Providers.Subscription.LanguagesProvider" />.
        /// </summary>
        /// <param name="iocService">The IOC service.</param>
        protected virtual void RegisterLanguagesProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton<IValueProvider<IEnumerable<Language>>>(this.GetConcreteInstanceOfLanguagesProvider);
        }

        /// <summary>
        ///     Gets an instance of the <see cref="Application.Providers.Subscription.LanguagesProvider" />.
        /// </summary>
        /// <returns>The <see cref="Application.Providers.Subscription.LanguagesProvider" />.</returns>
        protected virtual IValueProvider<IEnumerable<Language>> GetConcreteInstanceOfLanguagesProvider()
        {
            IIoCService iocService = this.IocService;

            // The segment provider is not registered by this class, so it must already be in the
            // container when the languages provider is first resolved.
            var segmentsProvider = iocService.ResolveToInstance<IValueProvider<IEnumerable<Segment>>>();
            var languageConverter = iocService.ResolveToInstance<Core.Conversion.IConverter<Segment, Language>>();

            return new global::Bellelin.TV.Application.Providers.Subscription.LanguagesProvider(segmentsProvider, languageConverter);
        }

        /// <summary>
        ///     Registers the <see cref="VODSegmentToSubscriptionLanguageConverter" />.
        /// </summary>
        /// <param name="iocService">The IOC service.</param>
        protected virtual void RegisterVODSegmentToSubscriptionLanguageConverter(IIoCService iocService)
        {
            // Unlike the others this uses Register rather than RegisterSingleton, so each
            // resolution may produce a new converter instance.
            iocService.Register<Core.Conversion.IConverter<Segment, Language>>(this.GetConcreteInstanceOfVODSegmentToSubscriptionLanguageConverter);
        }

        /// <summary>
        ///     Gets an instance of the <see cref="VODSegmentToSubscriptionLanguageConverter" />.
        /// </summary>
        /// <returns>The <see cref="VODSegmentToSubscriptionLanguageConverter" />.</returns>
        protected virtual Core.Conversion.IConverter<Segment, Language> GetConcreteInstanceOfVODSegmentToSubscriptionLanguageConverter()
        {
            return new VODSegmentToSubscriptionLanguageConverter();
        }
    }
}
