/*
 * Registers the UI-facing services in the IoC container: language storage and providers, the
 * language settings and UI language services, PIN, channel, DRM device id, screen type, swim lane
 * item, image source and swim lane providers. One lazily created LanguageContainer backs both the
 * keyed ILanguageStorage and the keyed IValueProvider<Language>, and the UI language service
 * resolves both by KEY_UI_LANGUAGE. The swim lane service is built as a chain of wrappers around
 * SwimLaneService, using the intervention handlers registered just before it. An optional tracing
 * layer is added on top only when the target list passed to Initialize asks for it. Most factories
 * resolve their dependencies from IocService when invoked.
 */
using System.Collections.Generic;
using System.Linq;
using Selberio.Core;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Providers;
using Bellelin.TV.Client.Converters;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.TV.Services.LanguageSettingsService;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.TV.Client.Storage;
using Bellelin.TV.DomainModel;
using Bellelin.Core.InversionOfControl;
using Bellelin.TV.Client.Services;
using Bellelin.Core.Sizing.TwoDimensional;
using Bellelin.TV.BTAIntegration.Services.LanguageSettingsService;
using TvCoreDiagnostics = Bellelin.TV.Core.Diagnostics;
using CoreDiagnostics = Bellelin.Core.Diagnostics;
using TaskBasedDiagnostics = Bellelin.Core.Diagnostics.TaskBased;
using Bellelin.TV.DataModel;
using System;
using Bellelin.TV.Application.Initializers.Tracing;
using Bellelin.BTA.Services;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Client;
using Bellelin.TV.Client.Services.SwimLanes;
using Bellelin.TV.Client.Services.ImageSourceSelection;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Time;
using Bellelin.DeviceManagement;
using static Bellelin.TV.DomainModel.Airing;
using Bellelin.TV.DomainModelServices.Performance;
using Bellelin.TV.Model;
using Bellelin.TV.Sylatro.CMS.Web.SDK;
using Bellelin.TVReplay.API.InformationModel;
using Bellelin.TVReplay.API.Service.TaskBased;
using Bellelin.TV.DomainModelServices;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using ISwimLaneService = Bellelin.TV.Client.Services.ISwimLaneService;
using IBTASwimLaneService = Bellelin.TV.BTAIntegration.Services.ISwimLaneService;

namespace Bellelin.TV.Application
{
    public class UiServiceInitializer
    {
        /// <summary>
        /// Lazy with ExecutionAndPublication runs GetLanguageContainer at most once even under
        /// concurrent first access, so the storage and the value provider registrations share one
        /// container.
        /// </summary>
        private Lazy<LanguageContainer> _LanguageContainer;
        public const string KEY_UI_LANGUAGE = "UiLanguageService";
        public const string KEY_APP_CHANNEL_PROVIDER = "AppChannelProvider";
        public const string KEY_DRM_DEVICE_ID_PROVIDER = "DrmDeviceIdProvider";
        /// <summary>
        /// nameof of the constant itself, so the key's value is the text
        /// KEY_CONTENT_MANAGEMENT_SCREEN_TYPE_PROVIDER.
        /// </summary>
        public const string KEY_CONTENT_MANAGEMENT_SCREEN_TYPE_PROVIDER = nameof(KEY_CONTENT_MANAGEMENT_SCREEN_TYPE_PROVIDER);

        public UiServiceInitializer(IIoCService ioc)
        {
            IocService = ioc ?? throw new System.ArgumentNullException(nameof(ioc));
            // Only the Lazy wrapper is created here; the container's dependencies are resolved on
            // first use of Value, not during construction.
            _LanguageContainer = new Lazy<LanguageContainer>(GetLanguageContainer, System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        }

        protected virtual IIoCService IocService { get; }
        /// <summary>
        /// Null when Initialize is called without arguments, which leaves the tracing wrapper off
        /// the swim lane service.
        /// </summary>
        protected virtual IReadOnlyList<TracingTarget> TracingTargets { get; private set; }

        public void Initialize(IReadOnlyList<TracingTarget> tracingTargets = null)
        {
            // Stored rather than used immediately because CreateSwimlaneService reads it when the
            // swim lane factory runs.
            TracingTargets = tracingTargets;

            var ioc = IocService;
            RegisterPinProvider(ioc);
            // The language container registrations come before the UI language service, whose
            // factory resolves both keyed language registrations.
            RegisterLanguageContainer(ioc);
            RegisterLanguageSettingsService(ioc);
            RegisterLanguageServices(ioc);
            RegisterExternalChannelProvider(ioc);
            RegisterSwimLaneItemProvider(ioc);
            RegisterScreenTypeProvider(ioc);
            RegisterSwimLaneInterventionHandlers(ioc);
            RegisterSwimLaneService(ioc);
            RegisterDrmDeviceIdProvider(ioc);
            RegisterImageSourceSelectionService(ioc);
        }

        protected virtual void RegisterScreenTypeProvider(IIoCService ioc)
        {
            ioc.Register(GetConcreteInstanceOfScreenTypeProvider);
            // Same interface as the unnamed registration above, told apart only by this key;
            // resolving without the key yields the ScreenTypeProvider.
            ioc.Register(GetConcreteInstanceOfContentManagementScreenTypeProvider, KEY_CONTENT_MANAGEMENT_SCREEN_TYPE_PROVIDER);
        }

        protected virtual IValueProvider<ScreenType> GetConcreteInstanceOfScreenTypeProvider()
        {
            return new ScreenTypeProvider(IocService.ResolveToInstance<IValueProvider<DeviceManagement.ISystemInformation>>());
        }

        protected virtual IValueProvider<ScreenType> GetConcreteInstanceOfContentManagementScreenTypeProvider()
        {
            return new ContentManagementScreenTypeProvider(IocService.ResolveToInstance<IValueProvider<DeviceManagement.ISystemInformation>>());
        }

        protected virtual void RegisterSwimLaneItemProvider(IIoCService ioc)
        {
            ioc.Register<IValueProvider<IEnumerable<object>, ISwimLaneItem>>(GetConcreteInstanceOfSwimlaneItemProvider);
        }

        /// <summary>
        /// Resolves fifteen dependencies and passes them positionally, so the argument order must
        /// match the SwimLaneItemProvider constructor, especially among the several IConverter and
        /// IValueProvider parameters.
        /// </summary>
        protected virtual IValueProvider<IEnumerable<object>, ISwimLaneItem> GetConcreteInstanceOfSwimlaneItemProvider()
        {
            var ioc = IocService;

            var recordingService = ioc.ResolveToInstance<DomainModelServices.IRecordingService>();
            var channelService = ioc.ResolveToInstance<DomainModelServices.IChannelService>();
            var airingConverter = ioc.ResolveToInstance<IConverter<Tuple<IAiringDataModel, DomainModel.IChannel>, DomainModel.IAiring>>();
            var bannerConverter = ioc.ResolveToInstance<IConverter<BannerDataModel, BannerSwimLaneItem>>();

            var contentDiscoveryCapability = ioc.ResolveToInstance<IContentDiscoveryCapability>();
            var entitlementDiscoveryCapability = ioc.ResolveToInstance<IEntitlementDiscoveryCapability>();
            var accountProvider = ioc.ResolveToInstance<DomainModel.IReadOnlyAccountProvider>();
            var systemInformationProvider = ioc.ResolveToInstance<IValueProvider<DeviceManagement.ISystemInformation>>();
            var consumptionContextProvider = ioc.ResolveToInstance<IValueProvider<IConsumptionContext>>();
            var broadcastIdentifierConverter = ioc.ResolveToInstance<IConverter<IAiringDataModel, TV.Model.BroadcastIdentifier>>();
            var accountIdentifierConverter = ioc.ResolveToInstance<IConverter<DomainModel.IAccount, TV.Model.AccountIdentifier>>();
            var clientIdentifierConverter = ioc.ResolveToInstance<IConverter<DeviceManagement.ISystemInformation, TV.Model.ClientIdentifier>>();
            var subscriptionService = ioc.ResolveToInstance<DomainModelServices.ISubscriptionService>();
            var timeService = ioc.ResolveToInstance<ITimeService>();
            var replayInfoConverter = ioc.ResolveToInstance<IConverter<Tuple<IOfferedBroadcast, IEntitledBroadcast, IConsumptionContext>, DomainModel.Airing.ReplayInfo>>();

            return new SwimLaneItemProvider(recordingService, channelService, airingConverter, bannerConverter, contentDiscoveryCapability, entitlementDiscoveryCapability, accountProvider, systemInformationProvider,
                                            consumptionContextProvider, broadcastIdentifierConverter, accountIdentifierConverter, clientIdentifierConverter, subscriptionService, timeService, replayInfoConverter);
        }

        protected virtual void RegisterSwimLaneInterventionHandlers(IIoCService ioc)
        {
            // Unlike the other registrations this resolves at registration time, so the
            // performance metric log service must already be registered before Initialize runs;
            // both lambdas capture this one instance.
            var performanceMetricLogService = ioc.ResolveToInstance<CoreDiagnostics.TaskBased.ILogService<PerformanceMetric>>();

            // The type and method name passed in label the metrics: this handler is for
            // GetAccessPoints, with no input, and the next one is for GetSwimLaneItems, which
            // takes an ISwimLane.
            ioc.RegisterSingleton<IParameterlessInterventionHandler<IDomainModelResult<IList<IAccessPoint>>>>(() => new PerfMonInterventionHandler<IDomainModelResult<IList<IAccessPoint>>>(typeof(ISwimLaneService), nameof(ISwimLaneService.GetAccessPoints), performanceMetricLogService));
            ioc.RegisterSingleton<IInterventionHandler<ISwimLane, IDomainModelResult<IList<ISwimLaneItem>>>>(() => new PerfMonInterventionHandler<ISwimLane, IDomainModelResult<IList<ISwimLaneItem>>>(typeof(ISwimLaneService), nameof(ISwimLaneService.GetSwimLaneItems), performanceMetricLogService));
        }

        protected virtual void RegisterSwimLaneService(IIoCService ioc)
        {
            // The lambda captures the ioc argument, which Initialize passes as IocService.
            ioc.RegisterSingleton<ISwimLaneService>(() => CreateSwimlaneService(ioc));
        }

        private ISwimLaneService CreateSwimlaneService(IIoCService ioc)
        {
            // Resolved once and shared by the two client swim lane wrappers below.
            var swimLanesProvider = ioc.ResolveToInstance<global::Bellelin.Core.Providers.IValueProvider<IEnumerable<ClientSwimLane>>>();
            // Unnamed IValueProvider<Language>, a different registration from the KEY_UI_LANGUAGE
            // one backed by the LanguageContainer.
            var languageProvider = ioc.ResolveToInstance<IValueProvider<Language>>();
            ISwimLaneService swimLaneService = new Bellelin.TV.Client.Services.SwimLaneService(
                ioc.ResolveToInstance<IHubService>(),
                ioc.ResolveToInstance<IBTASwimLaneService>(),
                ioc.ResolveToInstance<IDigitalContentWebService>(),
                ioc.ResolveToInstance<global::Bellelin.TV.Services.ChannelService.IChannelService>(),
                ioc.ResolveToInstance<DomainModelServices.IChannelService>(),
                ioc.ResolveToInstance<IValueProvider<DomainModel.IUser>>(),
                ioc.ResolveToInstance<DomainModel.IReadOnlyAccountProvider>(),
                ioc.ResolveToInstance<IConverter<global::System.Tuple<BTAIntegration.Model.HubData, Language>, global::System.Collections.Generic.IList<IAccessPoint>>>(),
                ioc.ResolveToInstance<IConverter<BTAIntegration.Model.Query, ISwimLaneItem>>(),
                ioc.ResolveToInstance<IValueProvider<IEnumerable<object>, ISwimLaneItem>>(),
                ioc.ResolveToInstance<IValueProvider<ScreenType>>(),
                languageProvider);
            // Each following assignment wraps the previous service, so the last wrapper added is
            // outermost and sees calls first: tracing if present, then exception logging,
            // interventions, client swim lane handling, and finally the base SwimLaneService.
            swimLaneService = new ClientSwimLaneHandlingSwimLaneService(swimLaneService, swimLanesProvider);
            swimLaneService = new InterveningSwimLaneService(swimLaneService,
                                                             ioc.ResolveToInstance<IParameterlessInterventionHandler<IDomainModelResult<IList<IAccessPoint>>>>(),
                                                             ioc.ResolveToInstance<IInterventionHandler<ISwimLane,IDomainModelResult<IList<ISwimLaneItem>>>>());
            swimLaneService = new UnknownClientSwimLaneHandlingExceptionLoggingSwimLaneService(swimLaneService, swimLanesProvider, ioc.ResolveToInstance<CoreDiagnostics.ILogService<Exception>>());

            // Null-conditional plus ?? false means a null target list skips tracing instead of
            // throwing.
            if (TracingTargets?.Contains(TracingTarget.UIServiceSwimLaneService) ?? false)
            {
                // Takes both the task-based and the synchronous operation tracer.
                swimLaneService = new TracingSwimLaneService(swimLaneService,
                                                             ioc.ResolveToInstance<TvCoreDiagnostics.TaskBased.IOperationTracer>(),
                                                             ioc.ResolveToInstance<TvCoreDiagnostics.IOperationTracer>());
            }

            return swimLaneService;
        }

        protected virtual void RegisterLanguageServices(IIoCService ioc)
        {
            // Currently delegates only to the UI language registration.
            RegisterUiLanguageService(ioc);
        }

        protected virtual void RegisterUiLanguageService(IIoCService ioc)
        {
            ioc.RegisterSingleton<ILanguageService>(GetConcreteInstanceOfUiLanguageService, KEY_UI_LANGUAGE);
        }

        protected virtual ILanguageService GetConcreteInstanceOfUiLanguageService()
        {
            var ioc = IocService;
            var languageSettingsService = ioc.ResolveToInstance<ILanguageSettingsService>();
            // Uses the BTAIntegration account provider, not the DomainModel one resolved for the
            // swim lane item provider.
            var accountProvider = ioc.ResolveToInstance<BTAIntegration.Model.IReadOnlyAccountProvider>();
            var converter = ioc.ResolveToInstance<IConverter<DataModel.Error, TV.DomainModel.Error>>();
            // Both keyed lookups resolve to the same LanguageContainer instance via
            // _LanguageContainer.
            var valueProvider = ioc.ResolveToInstance<IValueProvider<Language>>(KEY_UI_LANGUAGE);
            var languageStorage = ioc.ResolveToInstance<ILanguageStorage>(KEY_UI_LANGUAGE);
            return new UiLanguageService(languageSettingsService, accountProvider, converter, valueProvider, languageStorage);
        }

        protected virtual void RegisterLanguageSettingsService(IIoCService ioc)
        {
            ioc.RegisterSingleton<ILanguageSettingsService>(GetConcreteInstanceOfILanguageSettingsService);
        }

        protected virtual ILanguageSettingsService GetConcreteInstanceOfILanguageSettingsService()
        {
            var ioc = IocService;
            var requestServiceFactoryProvider = ioc.ResolveToInstance<IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>>>();
            var accountInfoService = ioc.ResolveToInstance<IAccountInfoService>();
            return new LanguageSettingsService(requestServiceFactoryProvider, accountInfoService);
        }

        protected virtual void RegisterLanguageContainer(IIoCService ioc)
        {
            ioc.RegisterSingleton<ILanguageStorage>(GetConcreteInstanceOfILanguageContainer, KEY_UI_LANGUAGE);
            ioc.RegisterSingleton<IValueProvider<Language>>(GetConcreteInstanceOfILanguageValueProvider, KEY_UI_LANGUAGE);
        }

        protected virtual ILanguageStorage GetConcreteInstanceOfILanguageContainer()
        {
            // Both getters return the same Lazy value, so writes through storage are visible to
            // the provider on the same object.
            return _LanguageContainer.Value;
        }

        protected virtual IValueProvider<Language> GetConcreteInstanceOfILanguageValueProvider()
        {
            return _LanguageContainer.Value;
        }

        private LanguageContainer GetLanguageContainer()
        {
            var ioc = IocService;
            // Both dependencies are resolved unnamed from IocService at first access of
            // _LanguageContainer.Value.
            var deviceLanguageProvider = ioc.ResolveToInstance<global::Bellelin.Core.Providers.IValueProvider<string, string>>();
            var languageStorage = ioc.ResolveToInstance<global::Bellelin.Core.Storage.IValueStorage<string, string>>();
            return new LanguageContainer(deviceLanguageProvider, languageStorage);
        }

        protected virtual void RegisterPinProvider(IIoCService ioc)
        {
            ioc.RegisterSingleton<IValueProvider<PinType, string>>(GetConcreteInstanceOfIValueProviderPinTypeString);
        }

        protected virtual IValueProvider<PinType, string> GetConcreteInstanceOfIValueProviderPinTypeString()
        {
            // The PIN provider registered here is the NullPinProvider.
            return new Providers.NullPinProvider();
        }
        protected virtual void RegisterExternalChannelProvider(IIoCService ioc)
        {
            ioc.RegisterSingleton<IValueProvider<TV.DomainModel.IChannel, string>>(GetConcreteInstanceOfExternalChannelProvider, KEY_APP_CHANNEL_PROVIDER);
        }

        protected virtual IValueProvider<TV.DomainModel.IChannel, string> GetConcreteInstanceOfExternalChannelProvider()
        {
            // A stub provider is registered under KEY_APP_CHANNEL_PROVIDER.
            return new ExternalChannelStubProvider();
        }

        protected virtual void RegisterDrmDeviceIdProvider(IIoCService ioc)
        {
            ioc.RegisterSingleton<IValueProvider<string>>(GetConcreteInstanceOfDrmDeviceIdProvider, KEY_DRM_DEVICE_ID_PROVIDER);
        }

        protected virtual IValueProvider<string> GetConcreteInstanceOfDrmDeviceIdProvider()
        {
            var ioc = IocService;
            // Both string providers must already be registered under the MacAddressProvider and
            // SocIdProvider keys when this factory runs, since this class does not register them.
            return new DrmDeviceIdProvider(
                ioc.ResolveToInstance<IValueProvider<string>>("MacAddressProvider"),
                ioc.ResolveToInstance<IValueProvider<string>>("SocIdProvider"));
        }

        protected virtual void RegisterImageSourceSelectionService(IIoCService ioc)
        {
            ioc.Register(GetConcreteInstanceOfImageSourceService);
        }

        protected virtual IImageSourceSelectionService GetConcreteInstanceOfImageSourceService()
        {
            // A new RankingService is created for each ImageSourceSelectionService built by this
            // factory.
            return new ImageSourceSelectionService(new RankingService());
        }
    }
}
