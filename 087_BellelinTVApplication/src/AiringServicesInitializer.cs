/*
 * Wires airing-related services into an IoC container: a CDN site provider, one EPG settings
 * object exposed as both IEPGSettingsProvider and IReplayConfigurationService, one CDN airing
 * service exposed under both data-layer airing interfaces, and task-based and observable domain
 * airing services built on top of those. Initialize registers factory delegates rather than
 * finished objects, and each factory resolves its own dependencies from IocService when the
 * container invokes it. The data airing service therefore relies on the site provider and replay
 * configuration, and the domain services rely on the data airing interfaces. Two Lazy fields keep
 * the shared EPG settings and CDN airing objects to one instance across their paired
 * registrations. Tracing wrappers are added to the domain services only when the target list
 * passed to Initialize names them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.BTAIntegration.Services.ConfigurationService;
using Bellelin.TV.CDNIntegration.Model;
using Bellelin.TV.CDNIntegration.Services;
using Bellelin.TV.Core.Diagnostics;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TVCDN.Bridge.TaskBased;
using Bellelin.TVReplay.API.Service.TaskBased;

using AiringService = Bellelin.TV.CDNIntegration.Services.AiringService;
using DomainModelServicesAiringServiceIObservable = Bellelin.TV.DomainModelServices.Observable.IAiringService;
using IDataServicesAiringServiceIObservable = Bellelin.TV.Services.AiringService.Observable.IAiringService;
using IDataServicesAiringServiceITaskBased = Bellelin.TV.Services.AiringService.TaskBased.IAiringService;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// Subclasses can replace any registration or factory through the protected virtual members;
    /// only the CDN airing service construction in GetAiringService is private and cannot be
    /// overridden.
    /// </summary>
    public class AiringServicesInitializer
    {
        /// <summary>
        /// Holds the single EPGSettingsProvider returned for both the IEPGSettingsProvider and
        /// IReplayConfigurationService registrations, so both interfaces see the same settings
        /// object.
        /// </summary>
        private Lazy<EPGSettingsProvider> _LazyEPGSettingsProvider;

        /// <summary>
        /// Holds the single CDN airing service returned for both the task-based and observable
        /// data-layer airing registrations.
        /// </summary>
        private Lazy<AiringService> _LazyAiringService;
        public AiringServicesInitializer(IIoCService iocService)
        {
            // A null container is rejected immediately, because every factory in this class
            // resolves its dependencies through IocService.
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
            // ExecutionAndPublication lets only one thread run the factory, so concurrent first
            // resolutions still yield one instance. The virtual method is bound as a delegate, so
            // a subclass override is what runs, and it runs on first Value access rather than
            // during construction.
            _LazyEPGSettingsProvider = new Lazy<EPGSettingsProvider>(GetConcreteInstanceOfEPGSettingsProviderAndReplayConfigurationService, LazyThreadSafetyMode.ExecutionAndPublication);
            // GetAiringService resolves IReplayConfigurationService and IReadOnlySiteProvider, so
            // the first Value access only works once those registrations exist.
            _LazyAiringService = new Lazy<AiringService>(GetAiringService, LazyThreadSafetyMode.ExecutionAndPublication);
        }

        protected virtual IIoCService IocService { get; }

        /// <summary>
        /// Set by Initialize and read later, when the container runs the domain factories; the
        /// value current at that moment decides whether each domain service gets wrapped.
        /// </summary>
        protected virtual IReadOnlyList<Initializers.Tracing.TracingTarget> TracingTargets { get; private set; }

        /// <summary>
        /// Registration follows the dependency chain: site provider and settings first, then the
        /// data airing services that use them, then the domain services that use those. A null or
        /// empty tracingTargets leaves every service unwrapped.
        /// </summary>
        public virtual void Initialize(IReadOnlyList<Initializers.Tracing.TracingTarget> tracingTargets = null)
        {
            IIoCService iocService = IocService;
            TracingTargets = tracingTargets;

            RegisterCDNSiteProvider(iocService);
            RegisterEPGSettingsProviderAndReplayConfigurationService(iocService);

            RegisterDataAiringService(iocService);
            RegisterDomainTaskBasedAiringService(iocService);
            RegisterDomainObservableBasedAiringService(iocService);
        }

        protected virtual void RegisterDomainTaskBasedAiringService(IIoCService iocService)
        {
            // Passes the method group as the singleton factory; the domain service is built when
            // the container calls it, not here.
            iocService.RegisterSingleton(GetConcreteInstanceOfDomainTaskBasedIAiringService);
        }

        /// <summary>
        /// Resolves eighteen collaborators and passes them positionally to
        /// DomainModelServices.AiringService, so their order must match that constructor's
        /// parameter list.
        /// </summary>
        protected virtual IAiringService GetConcreteInstanceOfDomainTaskBasedIAiringService()
        {
            IIoCService iocService = IocService;

            // Both data-layer interfaces resolve to the same CDN airing object held by
            // _LazyAiringService.
            IDataServicesAiringServiceITaskBased airingServiceTaskBased = iocService.ResolveToInstance<IDataServicesAiringServiceITaskBased>();
            IDataServicesAiringServiceIObservable airingServiceObservable = iocService.ResolveToInstance<IDataServicesAiringServiceIObservable>();

            Bellelin.Core.Conversion.IConverter<DomainModel.IChannel, TV.DataModel.IChannelDataModel> channelConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<DomainModel.IChannel, TV.DataModel.IChannelDataModel>>();
            Bellelin.Core.Conversion.IConverter<Tuple<TV.DataModel.IAiringDataModel, DomainModel.IChannel>, DomainModel.IAiring> airingConverter =
            iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Tuple<TV.DataModel.IAiringDataModel, DomainModel.IChannel>, DomainModel.IAiring>>();

            Bellelin.Core.Conversion.IConverter<DomainModel.IAiring, TV.DataModel.IAiringDataModel> airingCvtBack =
            iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<DomainModel.IAiring, TV.DataModel.IAiringDataModel>>();

            Bellelin.Core.Conversion.IConverter<TV.DataModel.Error, DomainModel.Error> errorConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<TV.DataModel.Error, DomainModel.Error>>();

            ISubscriptionService subscriptionService = iocService.ResolveToInstance<ISubscriptionService>();

            // This is the fully qualified Bellelin.Core.Time.ITimeService, a separate registration
            // from the import-resolved ITimeService used by GetAiringService and the EPG settings
            // factory.
            Bellelin.Core.Time.ITimeService timeService = iocService.ResolveToInstance<Bellelin.Core.Time.ITimeService>();

            IContentDiscoveryCapability contentDiscoverCapability = iocService.ResolveToInstance<IContentDiscoveryCapability>();
            IEntitlementDiscoveryCapability entitlementDiscoveryCapability = iocService.ResolveToInstance<IEntitlementDiscoveryCapability>();
            IReadOnlyAccountProvider readOnlyAccountProvider = iocService.ResolveToInstance<IReadOnlyAccountProvider>();
            IValueProvider<DeviceManagement.ISystemInformation> systemInformationProvider = iocService.ResolveToInstance<IValueProvider<DeviceManagement.ISystemInformation>>();
            IValueProvider<TVReplay.API.InformationModel.IConsumptionContext> consumptionContextProvider = iocService.ResolveToInstance<IValueProvider<TVReplay.API.InformationModel.IConsumptionContext>>();
            Bellelin.Core.Conversion.IConverter<TV.DataModel.IAiringDataModel, TV.Model.BroadcastIdentifier> bIdConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<TV.DataModel.IAiringDataModel, TV.Model.BroadcastIdentifier>>();

            Bellelin.Core.Conversion.IConverter<Tuple<TVReplay.API.InformationModel.IOfferedBroadcast, TVReplay.API.InformationModel.IEntitledBroadcast, TVReplay.API.InformationModel.IConsumptionContext>, DomainModel.Airing.ReplayInfo> replayInfoConverter
                = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Tuple<TVReplay.API.InformationModel.IOfferedBroadcast, TVReplay.API.InformationModel.IEntitledBroadcast, TVReplay.API.InformationModel.IConsumptionContext>, DomainModel.Airing.ReplayInfo>>();

            IValueProvider<BTA.Model.ImageQualityServerEnum> qualityImageServerEnumProvider = iocService.ResolveToInstance<IValueProvider<BTA.Model.ImageQualityServerEnum>>();

            BTA.Bridge.Services.TaskBased.IGlobalDataService bTAGlobalDataService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IGlobalDataService>();
            // Resolved by name because the type IValueProvider<Tuple<string, string>> alone does
            // not single out this provider; the container must hold a registration under exactly
            // this name.
            IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider = iocService.ResolveToInstance<IValueProvider<Tuple<string, string>>>("AccountIdAndDeviceIdProvider");

            // Each call of this factory builds a fresh instance, and it is not shared with the
            // observable registration, which builds its own object from the same dependencies.
            IAiringService DomainModelAiringService =
                new DomainModelServices.AiringService(
                    airingServiceTaskBased,
                    airingServiceObservable,
                    channelConverter,
                    airingConverter,
                    airingCvtBack,
                    errorConverter,
                    subscriptionService,
                    timeService,
                    contentDiscoverCapability,
                    entitlementDiscoveryCapability,
                    readOnlyAccountProvider,
                    systemInformationProvider,
                    consumptionContextProvider,
                    bIdConverter,
                    replayInfoConverter,
                    qualityImageServerEnumProvider,
                    bTAGlobalDataService,
                    accountIdAndDeviceIdProvider);

            // With TracingTargets null, the ?. yields null and the comparison with true is false,
            // so the plain service is returned. When the target is present, the container receives
            // the wrapper around it with the task-based tracer.
            if (TracingTargets?.Contains(Initializers.Tracing.TracingTarget.DomainModelAiringServiceTaskBased) == true)
            {
                Core.Diagnostics.TaskBased.IOperationTracer operationTracer = iocService.ResolveToInstance<Core.Diagnostics.TaskBased.IOperationTracer>();
                DomainModelAiringService = new TracingTaskBasedAiringService(DomainModelAiringService, operationTracer);
            }

            return DomainModelAiringService;
        }

        protected virtual void RegisterDomainObservableBasedAiringService(IIoCService iocService)
        {
            // Registered separately from the task-based domain service, so resolving the two
            // interfaces yields two distinct DomainModelServices.AiringService objects.
            iocService.RegisterSingleton(GetConcreteInstanceOfDomainObservableBasedIAiringService);
        }

        /// <summary>
        /// Builds a second DomainModelServices.AiringService from the same eighteen dependencies as
        /// the task-based factory and exposes it through the observable interface. Any change to
        /// the constructor arguments has to be made in both factories.
        /// </summary>
        protected virtual DomainModelServicesAiringServiceIObservable GetConcreteInstanceOfDomainObservableBasedIAiringService()
        {
            IIoCService iocService = IocService;

            IDataServicesAiringServiceITaskBased airingServiceTaskBased = iocService.ResolveToInstance<IDataServicesAiringServiceITaskBased>();
            IDataServicesAiringServiceIObservable airingServiceObservable = iocService.ResolveToInstance<IDataServicesAiringServiceIObservable>();
            Bellelin.Core.Conversion.IConverter<DomainModel.IChannel, TV.DataModel.IChannelDataModel> channelConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<DomainModel.IChannel, TV.DataModel.IChannelDataModel>>();
            Bellelin.Core.Conversion.IConverter<Tuple<TV.DataModel.IAiringDataModel, DomainModel.IChannel>, DomainModel.IAiring> airingConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Tuple<TV.DataModel.IAiringDataModel, DomainModel.IChannel>, DomainModel.IAiring>>();
            Bellelin.Core.Conversion.IConverter<DomainModel.IAiring, TV.DataModel.IAiringDataModel> airingCvtBack = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<DomainModel.IAiring, TV.DataModel.IAiringDataModel>>();
            Bellelin.Core.Conversion.IConverter<TV.DataModel.Error, DomainModel.Error> errorConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<TV.DataModel.Error, DomainModel.Error>>();

            ISubscriptionService subscriptionService = iocService.ResolveToInstance<ISubscriptionService>();
            Bellelin.Core.Time.ITimeService timeService = iocService.ResolveToInstance<Bellelin.Core.Time.ITimeService>();

            IContentDiscoveryCapability contentDiscoverCapability = iocService.ResolveToInstance<IContentDiscoveryCapability>();
            IEntitlementDiscoveryCapability entitlementDiscoveryCapability = iocService.ResolveToInstance<IEntitlementDiscoveryCapability>();

            DomainModel.IReadOnlyAccountProvider readOnlyAccountProvider = iocService.ResolveToInstance<DomainModel.IReadOnlyAccountProvider>();
            IValueProvider<DeviceManagement.ISystemInformation> systemInformationProvider = iocService.ResolveToInstance<IValueProvider<DeviceManagement.ISystemInformation>>();
            IValueProvider<TVReplay.API.InformationModel.IConsumptionContext> consumptionContextProvider = iocService.ResolveToInstance<IValueProvider<TVReplay.API.InformationModel.IConsumptionContext>>();
            Bellelin.Core.Conversion.IConverter<TV.DataModel.IAiringDataModel, TV.Model.BroadcastIdentifier> bIdConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<TV.DataModel.IAiringDataModel, TV.Model.BroadcastIdentifier>>();
            Bellelin.Core.Conversion.IConverter<Tuple<TVReplay.API.InformationModel.IOfferedBroadcast, TVReplay.API.InformationModel.IEntitledBroadcast, TVReplay.API.InformationModel.IConsumptionContext>, DomainModel.Airing.ReplayInfo> replayInfoConverter
                = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Tuple<TVReplay.API.InformationModel.IOfferedBroadcast, TVReplay.API.InformationModel.IEntitledBroadcast, TVReplay.API.InformationModel.IConsumptionContext>, DomainModel.Airing.ReplayInfo>>();

            IValueProvider<BTA.Model.ImageQualityServerEnum> qualityImageServerEnumProvider = iocService.ResolveToInstance<IValueProvider<BTA.Model.ImageQualityServerEnum>>();

            BTA.Bridge.Services.TaskBased.IGlobalDataService bTAGlobalDataService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.IGlobalDataService>();

            // Same named resolution as in the task-based factory; both factories depend on a
            // registration under this name.
            IValueProvider<Tuple<string, string>> accountIdAndDeviceIdProvider = iocService.ResolveToInstance<IValueProvider<Tuple<string, string>>>("AccountIdAndDeviceIdProvider");
            DomainModelServicesAiringServiceIObservable DomainModelAiringService =
                new DomainModelServices.AiringService(
                    airingServiceTaskBased,
                    airingServiceObservable,
                    channelConverter,
                    airingConverter,
                    airingCvtBack,
                    errorConverter,
                    subscriptionService,
                    timeService,
                    contentDiscoverCapability,
                    entitlementDiscoveryCapability,
                    readOnlyAccountProvider,
                    systemInformationProvider,
                    consumptionContextProvider,
                    bIdConverter,
                    replayInfoConverter,
                    qualityImageServerEnumProvider,
                    bTAGlobalDataService,
                    accountIdAndDeviceIdProvider);

            // Checks a different target value from the task-based factory, so the two domain
            // services can be traced independently. It also resolves the unqualified
            // IOperationTracer rather than the TaskBased tracer used there.
            if (TracingTargets?.Contains(Initializers.Tracing.TracingTarget.DomainModelAiringServiceObservableBased) == true)
            {
                IOperationTracer operationTracer = iocService.ResolveToInstance<IOperationTracer>();
                DomainModelAiringService = new TracingObservableBasedAiringService(DomainModelAiringService, operationTracer);
            }

            return DomainModelAiringService;
        }

        protected virtual void RegisterDataAiringService(IIoCService iocService)
        {
            // Both interface factories return _LazyAiringService.Value, so one CDN airing object
            // implementing both interfaces serves every consumer of either.
            iocService.RegisterSingleton(GetConcreteInstanceOfIDataAiringService);
            iocService.RegisterSingleton(GetConcreteInstanceOfObservableIDataAiringService);
        }

        protected virtual IDataServicesAiringServiceITaskBased GetConcreteInstanceOfIDataAiringService()
        {
            return _LazyAiringService.Value;
        }

        protected virtual IDataServicesAiringServiceIObservable GetConcreteInstanceOfObservableIDataAiringService()
        {
            return _LazyAiringService.Value;
        }

        /// <summary>
        /// Private and non-virtual, so subclasses cannot change how the CDN airing service is
        /// built; it runs at most once, as the Lazy factory.
        /// </summary>
        private AiringService GetAiringService()
        {
            IIoCService iocService = IocService;

            IEPGService ePGService = iocService.ResolveToInstance<IEPGService>();

            // Supplied by the RegisterCDNSiteProvider registration unless a subclass replaces that
            // registration.
            IReadOnlySiteProvider readOnlySiteProvider = iocService.ResolveToInstance<IReadOnlySiteProvider>();
            // This ITimeService comes from the file's imports, not the fully qualified
            // Bellelin.Core.Time.ITimeService the domain factories resolve, so each must be
            // registered on its own.
            ITimeService timeService = iocService.ResolveToInstance<ITimeService>();
            // Resolves to the shared EPGSettingsProvider through the registration made in
            // RegisterEPGSettingsProviderAndReplayConfigurationService.
            IReplayConfigurationService readOnlyReplayConfigurationProvider = iocService.ResolveToInstance<IReplayConfigurationService>();
            IValueProvider<DataModel.IAiringDataModel, System.Collections.Generic.IReadOnlyCollection<Bellelin.API.ImageSource>> imageSourceProvider = iocService.ResolveToInstance<IValueProvider<DataModel.IAiringDataModel, System.Collections.Generic.IReadOnlyCollection<Bellelin.API.ImageSource>>>();

            // The arguments are positional, and the image source provider goes third, ahead of the
            // time service.
            return new AiringService(ePGService, readOnlySiteProvider, imageSourceProvider, timeService, readOnlyReplayConfigurationProvider);
        }

        protected virtual void RegisterEPGSettingsProviderAndReplayConfigurationService(IIoCService iocService)
        {
            // Both lambdas return the Lazy value, so whichever interface is resolved first creates
            // the provider and the other reuses that same object.
            iocService.RegisterSingleton<DomainModelServices.IEPGSettingsProvider>(() =>
            {
                return _LazyEPGSettingsProvider.Value;
            });

            iocService.RegisterSingleton<IReplayConfigurationService>(() =>
            {
                return _LazyEPGSettingsProvider.Value;
            });
        }

        /// <summary>
        /// Invoked only through _LazyEPGSettingsProvider, so it runs at most once per initializer,
        /// even though two registrations expose its result.
        /// </summary>
        protected virtual EPGSettingsProvider GetConcreteInstanceOfEPGSettingsProviderAndReplayConfigurationService()
        {
            IIoCService iocService = IocService;

            IConfigurationService configurationService = iocService.ResolveToInstance<IConfigurationService>();
            ITimeService timeService = iocService.ResolveToInstance<ITimeService>();

            // The time service passed here is the same import-resolved ITimeService that
            // GetAiringService uses.
            return new EPGSettingsProvider(configurationService, timeService);
        }

        protected virtual void RegisterCDNSiteProvider(IIoCService iocService)
        {
            // The registered factory builds a ReadOnlyCDNSiteProvider, which GetAiringService
            // later resolves as IReadOnlySiteProvider.
            iocService.RegisterSingleton(GetConcreteInstanceOfIReadOnlySiteProvider);
        }

        protected virtual IReadOnlySiteProvider GetConcreteInstanceOfIReadOnlySiteProvider()
        {
            IIoCService iocService = IocService;

            IReadOnlyAccountProvider readOnlyAccountProvider = iocService.ResolveToInstance<IReadOnlyAccountProvider>();
            // Converts the domain account into the data-model account, which the site provider
            // works with.
            Bellelin.Core.Conversion.IConverter<TV.DomainModel.IAccount, TV.DataModel.IAccount> accountConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<TV.DomainModel.IAccount, TV.DataModel.IAccount>>();

            return new Providers.ReadOnlyCDNSiteProvider(readOnlyAccountProvider, accountConverter);
        }
    }
}
