/*
 * Registers the AVR services in an inversion-of-control container so that each later registration
 * can resolve the ones before it. Initialize runs the steps in a fixed order: the HTTP client
 * provider, then the configuration, URI, household and UI language providers, device information,
 * context mappers, log and IP address services, the orchestrator and the timed flusher. Last, it
 * adds the flusher and orchestrator to the shared runnables list. Most services follow a
 * three-method pattern: a parameterless register call, a keyed overload that talks to the
 * container, and a factory that builds the instance or lists the concrete types. All of these
 * methods are virtual, so a subclass can swap any single piece.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Runnable.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Time;
using Bellelin.Core.TimeServices;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.Services;
using Bellelin.TV.AVR.Bridge.TaskBased;
using Bellelin.TV.AVR.Facade;
using Bellelin.TV.AVR.Providers;
using Bellelin.TV.AVR.SDK.HTTP;
using Bellelin.TV.AVR.SDK.Providers;
using Bellelin.TV.AVRIntegration;
using Bellelin.TV.AVRIntegration.ContextMappers;
using Bellelin.TV.AVRIntegration.Http;
using Bellelin.TV.AVRIntegration.Providers;
using Bellelin.TV.DomainModel;
using IHttpClientProvider = Bellelin.Core.HTTP1_1.TaskBased.IHttpClientProvider;
using ITaskBasedHttpClientProvider = Bellelin.Core.Providers.TaskBased.IHttpClientProvider;
using BridgeLogService = Bellelin.TV.AVR.Bridge.TaskBased.ILogService;
using FacadeLogService = Bellelin.TV.AVR.Facade.ILogService;
using DiagnosticsLogService = Bellelin.Core.Diagnostics.TaskBased.ILogService<string>;
using OperatingSystemType = Bellelin.TV.AVRIntegration.Providers.OperatingSystem;
using DeviceType = Bellelin.TV.AVRIntegration.Providers.DeviceType;

namespace Bellelin.TV.Application
{
    using AccountProvider = IReadOnlyAccountProvider;

    /// <summary>
    /// Builds no objects beyond those its factory methods create; all state lives in the container
    /// passed to the constructor.
    /// </summary>
    public class AVRInitializer
    {
        /// <summary>
        /// Shared container that every factory method resolves from; it is set once in the
        /// constructor and is never null afterwards.
        /// </summary>
        protected IIocService IocService;

        /// <summary>
        /// Key under which the URI provider is registered; the IP address and log services resolve
        /// the URI provider by this key.
        /// </summary>
        public const string AVRUriProviderKey = "AVRUriProvider";
        /// <summary>
        /// Key under which the HTTP client provider is registered; the IP address and log services
        /// resolve it by this key, so a different key in either place would break those lookups.
        /// </summary>
        public const string AVRHttpClientKey = "AVRHttpClient";

        public AVRInitializer(IIocService iocService)
        {
            // A null container is rejected here, so the rest of the class never checks IocService
            // for null.
            if (iocService == null) throw new ArgumentNullException("iocService");

            IocService = iocService;
        }

        /// <summary>
        /// All work is synchronous; the returned task is already completed, so awaiting it only
        /// sequences callers.
        /// </summary>
        public virtual Task Initialize()
        {
            // Runs first because the IP address and log services resolve this provider by
            // AVRHttpClientKey.
            RegisterHttpClientProvider(IocService);

            // Must run before the orchestrator and flusher steps, which resolve the settings,
            // household and UI language providers registered here.
            RegisterAVRProviders(IocService);

            RegisterAVRDeviceInformationProvider(IocService);
            RegisterAVRRegisteredDeviceInformationProvider(IocService);

            // The converters registered here are available to any AVR service the container builds
            // after this point.
            RegisterAVRContextMappers(IocService);

            // Both bridge services need the HTTP client and URI providers from the earlier steps;
            // the facade log service also supplies the IFlushable that the timed flusher resolves.
            RegisterAVRLogServiceService(IocService);
            RegisterAVRFacadeLogService(IocService);
            RegisterAVRGetMyIpAddressService(IocService);

            // Depends on nearly everything above: the facade log service, IP address service,
            // settings, device information, household, UI language and registered-device
            // providers.
            RegisterAVROrchestrator(IocService);

            // Comes after the facade log service step because the flusher resolves IFlushable and
            // IFlushTimeProvider, both registered earlier.
            RegisterAVRTimedFlusher(IocService);

            // Must be last, since it resolves the flusher and orchestrator instances just
            // registered.
            RegisterRunnables(IocService);

            return Task.FromResult(true);
        }

        protected virtual void RegisterRunnables(IIocService iocService)
        {
            // Uses the list already held by the container and appends to it in place; nothing is
            // registered again. Flusher first, then orchestrator, sets their order in that list.
            var runnables = iocService.Resolve<IList<IRunnable>>(null, false);

            runnables.Add(iocService.Resolve<TimedFlusher>());
            runnables.Add(iocService.Resolve<Orchestrator>());
        }

        // HttpClientProvider

        protected virtual void RegisterHttpClientProvider(IIocService iocService)
        {
            // The provider is built once here and shared under AVRHttpClientKey by every consumer
            // that resolves it.
            RegisterHttpClientProvider(iocService, AVRHttpClientKey, CreateHttpClientProvider());
        }

        protected virtual void RegisterHttpClientProvider(IIocService iocService, string key, IHttpClientProvider instance)
        {
            // One instance is exposed under two provider interfaces with the same key, so a lookup
            // through either interface finds this provider.
            iocService.RegisterInstance<IHttpClientProvider, ITaskBasedHttpClientProvider>(instance, key);
        }

        protected virtual IHttpClientProvider CreateHttpClientProvider()
        {
            return new HttpClientProvider
            (
                CreateHttpClient()
            );
        }

        /// <summary>
        /// Builds nothing itself; a subclass can override this to supply its own base client under
        /// the timeout and user-agent layers.
        /// </summary>
        protected virtual IHttpClient CreateNativeHttpClient()
        {
            return IocService.Resolve<IHttpClient>(null, false);
        }

        /// <summary>
        /// Builds a chain of wrappers around the native client. From the inside out: timeout
        /// wrapper, AVR user agent, request synchronizer, redirect handler, time-based cache, and
        /// finally a cache-clearing layer driven by the message bus. A request made on the returned
        /// client passes through the outermost layer first.
        /// </summary>
        protected virtual IHttpClient CreateHttpClient()
        {
            var nativeHttpClient = CreateNativeHttpClient();

            // The timeout length comes from the provider registered as
            // "TIMEOUT_TIME_HTTP_PROVIDER", and a dedicated logger receives TaskTimeoutException.
            var httpClient = nativeHttpClient.WrapTimeoutHttpClient
            (
                IocService.Resolve<IValueProvider<TimeSpan>>("TIMEOUT_TIME_HTTP_PROVIDER", false),
                IocService.Resolve<ILogService<TaskTimeoutException>>(null, false)
            );

            // The time service feeds the caching layer; the subscription manager feeds the
            // cache-clearing layer.
            var timeService = IocService.Resolve<IReadOnlyTimeService<Task<DateTime>>>();
            var subscriptionManager = IocService.Resolve<ISubscriptionManager>();

            var avrUserAgent = new AVRUserAgent(httpClient);
            // A fresh SynchronizationContexts is created for each built client, so request
            // synchronization is scoped to this chain alone.
            var synchronizationContexts = new SynchronizationContexts();

            return new MessageBusBasedAVRCacheClearingUserAgent
            (
                new AVRCachingUserAgent
                (
                    new RedirectingUserAgent
                    (
                        new RequestSynchronizingUserAgent
                        (
                            avrUserAgent,
                            synchronizationContexts
                        )
                    ),
                    timeService
                ),
                subscriptionManager
            );
        }

        // AVRProviders

        protected virtual void RegisterAVRProviders(IIocService iocService)
        {
            // Order matters: the URI provider resolves AVRConfigurationProvider, the same type
            // registered here as the settings provider.
            RegisterAVRSettingsProvider(iocService);
            RegisterAVRUriProvider(iocService);
            RegisterAVRHouseHoldProvider(iocService);
            RegisterAVRUiLanguageProvider(iocService);
        }

        // ISettingsProvider

        protected virtual void RegisterAVRSettingsProvider(IIocService iocService)
        {
            RegisterAVRSettingsProvider(iocService, null, GetConcreteTypesOfAVRSettingsProvider());
        }

        protected virtual void RegisterAVRSettingsProvider(IIocService iocService, string key, Type[] concreteTypes)
        {
            // One concrete type is exposed as the settings, flush-time and orchestrator-settings
            // provider, so all three lookups share its configuration.
            iocService.RegisterSingletonType<ISettingsProvider, IFlushTimeProvider, IReadOnlyOrchestratorSettingsProvider>(key, true, concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfAVRSettingsProvider()
        {
            return new[]
            {
                typeof(AVRConfigurationProvider)
            };
        }

        // IUriProvider

        protected virtual void RegisterAVRUriProvider(IIocService iocService)
        {
            RegisterAVRUriProvider(iocService, AVRUriProviderKey, GetConcreteInstanceOfAVRUriProvider());
        }

        protected virtual void RegisterAVRUriProvider(IIocService iocService, string key, IUriProvider instance)
        {
            iocService.RegisterInstance<IUriProvider, IValueProvider<Uri>>(instance, key);
        }

        /// <summary>
        /// Resolves the concrete configuration type rather than an interface, so the URI comes from
        /// the same class that supplies the settings.
        /// </summary>
        protected virtual IUriProvider GetConcreteInstanceOfAVRUriProvider()
        {
            return IocService.Resolve<AVRConfigurationProvider>();
        }

        // IReadOnlyHouseHoldProvider

        protected virtual void RegisterAVRHouseHoldProvider(IIocService iocService)
        {
            // The instance is registered first; the authentication manager then receives whatever
            // the container resolves for that interface.
            RegisterAVRHouseHoldProvider(iocService, null, GetConcreteInstanceOfAVRHouseHoldProvider());

            FillInHouseHoldProviderInAuthenticationManager(iocService.Resolve<IReadOnlyHouseHoldProvider>());
        }

        protected virtual void RegisterAVRHouseHoldProvider(IIocService iocService, string key, IReadOnlyHouseHoldProvider instance)
        {
            iocService.RegisterInstance(instance, key);
        }

        protected virtual IReadOnlyHouseHoldProvider GetConcreteInstanceOfAVRHouseHoldProvider()
        {
            // Reads accounts from the "OfflineAccountProvider" registration and converts
            // domain-model accounts to data-model accounts through the registered converter.
            return new AVRHouseHoldProvider
            (
                IocService.Resolve<AccountProvider>("OfflineAccountProvider"),

                // Context mappers
                IocService.Resolve<IConverter<DomainModel.IAccount, DataModel.IAccount>>()
            );
        }

        /// <summary>
        /// Takes no effect when the container yields no EventSendingAuthenticationManager;
        /// otherwise it overwrites that manager's HouseHoldProvider property.
        /// </summary>
        protected virtual void FillInHouseHoldProviderInAuthenticationManager(IReadOnlyHouseHoldProvider houseHoldProvider)
        {
            var authenticationManager = IocService.Resolve<EventSendingAuthenticationManager>(null, false);
            if (authenticationManager != null)
            {
                authenticationManager.HouseHoldProvider = houseHoldProvider;
            }
        }

        // IReadOnlyDeviceInformationProvider

        protected virtual void RegisterAVRDeviceInformationProvider(IIocService iocService)
        {
            RegisterAVRDeviceInformationProvider(iocService, null, GetConcreteTypesOfDeviceInformationProvider());
        }

        /// <summary>
        /// Both concrete types listed by the factory are passed to the container with the same
        /// interface; how they combine is decided by RegisterType.
        /// </summary>
        protected virtual void RegisterAVRDeviceInformationProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterType<IReadOnlyDeviceInformationProvider>(key, true, concreteTypes);
        }

        /// <summary>
        /// Order in this array is handed to the container unchanged.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfDeviceInformationProvider()
        {
            return new[]
            {
                typeof(AVRDeviceInformationProvider),
                typeof(CachingAVRDeviceInformationProvider)
            };
        }

        // RegisteredDeviceInformationProvider

        protected virtual void RegisterAVRRegisteredDeviceInformationProvider(IIocService iocService)
        {
            RegisterAVRRegisteredDeviceInformationProvider(iocService, null, GetConcreteInstanceOfRegisteredDeviceInformationProvider(iocService));
        }

        /// <summary>
        /// Registers the instance without using the key argument.
        /// </summary>
        protected virtual void RegisterAVRRegisteredDeviceInformationProvider(IIocService iocService, string key, IValueProvider<RegisteredDeviceInformation> instance)
        {
            iocService.RegisterInstance(instance);
        }

        protected virtual IValueProvider<RegisteredDeviceInformation> GetConcreteInstanceOfRegisteredDeviceInformationProvider(IIocService iocService)
        {
            // Combines the registered-device provider with the offline account provider, the same
            // "OfflineAccountProvider" registration the household provider reads.
            return new AVROfflineRegisteredDeviceInformationProvider
            (
                iocService.Resolve<AVRRegisteredDeviceInformationProvider>(),
                iocService.Resolve<AccountProvider>("OfflineAccountProvider")
            );
        }

        // IReadOnlyUILanguageProvider

        protected virtual void RegisterAVRUiLanguageProvider(IIocService iocService)
        {
            RegisterAVRUiLanguageProvider(iocService, null, GetConcreteTypesOfUiLanguageProvider());
        }

        protected virtual void RegisterAVRUiLanguageProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterType<IReadOnlyUILanguageProvider>(key, true, concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfUiLanguageProvider()
        {
            return new[]
            {
                typeof(AVRUiLanguageProvider)
            };
        }

        // RegisterAVRContextMappers

        protected virtual void RegisterAVRContextMappers(IIocService iocService)
        {
            // The three converters are independent of each other, so their order here has no
            // effect on this class.
            RegisterAVRDeviceTypeToDeviceTypeContextMapper(iocService);
            RegisterAVROSTypeToOperatingSystemContextMapper(iocService);

            RegisterAVRSystemInformationToDeviceInformationContextMapper(iocService);
        }

        // IConverter<OSType, OperatingSystem>

        protected virtual void RegisterAVROSTypeToOperatingSystemContextMapper(IIocService iocService)
        {
            RegisterAVROSTypeToOperatingSystemContextMapper(iocService, null, GetConcreteTypesOfAVROSTypeToOperatingSystemContextMapper());
        }

        protected virtual void RegisterAVROSTypeToOperatingSystemContextMapper(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterType<IConverter<OSType, OperatingSystemType>>(key, true, concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfAVROSTypeToOperatingSystemContextMapper()
        {
            return new[]
            {
                typeof(OSTypeToOperatingSystemContextMapper)
            };
        }

        // IConverter<DeviceManagement.DeviceType, DeviceType>

        protected virtual void RegisterAVRDeviceTypeToDeviceTypeContextMapper(IIocService iocService)
        {
            RegisterAVRDeviceTypeToDeviceTypeContextMapper(iocService, null, GetConcreteTypesOfAVRDeviceTypeToDeviceTypeContextMapper());
        }

        protected virtual void RegisterAVRDeviceTypeToDeviceTypeContextMapper(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterType<IConverter<DeviceManagement.DeviceType, DeviceType>>(key, true, concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfAVRDeviceTypeToDeviceTypeContextMapper()
        {
            return new[]
            {
                typeof(DeviceTypeToDeviceTypeContextMapper)
            };
        }

        // IConverter<DeviceManagement.ISystemInformation, DeviceInformation>

        protected virtual void RegisterAVRSystemInformationToDeviceInformationContextMapper(IIocService iocService)
        {
            RegisterAVRSystemInformationToDeviceInformationContextMapper(iocService, null, GetConcreteTypesOfAVRSystemInformationToDeviceInformationContextMapper());
        }

        protected virtual void RegisterAVRSystemInformationToDeviceInformationContextMapper(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterType<IConverter<ISystemInformation, DeviceInformation>>(key, true, concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfAVRSystemInformationToDeviceInformationContextMapper()
        {
            return new[]
            {
                typeof(SystemInformationToDeviceInformationContextMapper)
            };
        }

        // AVRFacade

        // TimedFlusher

        protected virtual void RegisterAVRTimedFlusher(IIocService iocService)
        {
            // Unlike the type-based registrations, the flusher is built right away, so its
            // dependencies must already be resolvable.
            RegisterAVRTimedFlusher(iocService, null, GetConcreteInstanceOfAVRTimedFlusher(iocService));
        }

        protected virtual void RegisterAVRTimedFlusher(IIocService iocService, string key, TimedFlusher instance)
        {
            iocService.RegisterInstance(instance, key);
        }

        protected virtual TimedFlusher GetConcreteInstanceOfAVRTimedFlusher(IIocService iocService)
        {
            // Pairs the flushable facade log service with the flush interval from the
            // configuration provider.
            return new TimedFlusher
            (
                iocService.Resolve<IFlushable>(),
                iocService.Resolve<IFlushTimeProvider>()
            );
        }

        // ILogService

        protected virtual void RegisterAVRFacadeLogService(IIocService iocService)
        {
            RegisterAVRFacadeLogService(iocService, null, GetConcreteTypesOfAVRFacadeLogService());
        }

        protected virtual void RegisterAVRFacadeLogService(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // A single QueueLogService serves as both the facade log service and the IFlushable
            // that the timed flusher drains.
            iocService.RegisterSingletonType<FacadeLogService, IFlushable>(key, true, concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfAVRFacadeLogService()
        {
            return new[]
            {
                typeof(QueueLogService)
            };
        }

        // AVRBridge

        // IGetMyIpAddressService

        protected virtual void RegisterAVRGetMyIpAddressService(IIocService iocService)
        {
            // Built right away, so the HTTP client and URI providers must already be registered
            // under their keys.
            RegisterAVRGetMyIpAddressService(iocService, null, GetConcreteInstanceOfAVRGetMyIpAddressService());
        }

        protected virtual void RegisterAVRGetMyIpAddressService(IIocService iocService, string key, IGetMyIpAddressService instance)
        {
            iocService.RegisterInstance(instance);
        }

        protected virtual IGetMyIpAddressService GetConcreteInstanceOfAVRGetMyIpAddressService()
        {
            // The service is built by the bridge factory from the keyed HTTP client and URI
            // providers.
            return ServiceFactory.CreateGetMyIpAddressService
            (
                IocService.Resolve<IHttpClientProvider>(AVRHttpClientKey),
                IocService.Resolve<IUriProvider>(AVRUriProviderKey)
            );
        }

        // ILogService

        protected virtual void RegisterAVRLogServiceService(IIocService iocService)
        {
            // Registers the bridge log service instance; the key argument passed through is not
            // used by the overload it calls.
            RegisterAVRLogService(iocService, null, GetConcreteInstanceOfAVRLogService());
        }

        protected virtual void RegisterAVRLogService(IIocService iocService, string key, BridgeLogService instance)
        {
            iocService.RegisterInstance(instance);
        }

        protected virtual BridgeLogService GetConcreteInstanceOfAVRLogService()
        {
            // Built the same way as the IP address service, from the same keyed HTTP client and
            // URI providers.
            return ServiceFactory.CreateLogService
            (
                IocService.Resolve<IHttpClientProvider>(AVRHttpClientKey),
                IocService.Resolve<IUriProvider>(AVRUriProviderKey)
            );
        }

        // AVRIntegration.Orchestrator

        protected virtual void RegisterAVROrchestrator(IIocService iocService)
        {
            RegisterAVROrchestrator
            (
                iocService,
                key: null,
                instance: GetConcreteInstanceOfOrchestrator(iocService)
            );
        }

        protected virtual void RegisterAVROrchestrator(IIocService iocService, string key, Orchestrator instance)
        {
            iocService.RegisterInstance(instance, key);
        }

        /// <summary>
        /// Picks the orchestrator by whether a "DiagnosticsLoggingService" is registered: with it,
        /// a LoggingOrchestrator is built by hand; without it, the container decides.
        /// </summary>
        protected virtual Orchestrator GetConcreteInstanceOfOrchestrator(IIocService iocService)
        {
            Orchestrator orchestrator = null;

            var loggingService = iocService.Resolve<DiagnosticsLogService>("DiagnosticsLoggingService", false);
            if (loggingService == null)
            {
                // With no diagnostics logger, this returns whatever the container gives for
                // Orchestrator under the same lookup flags; that result is then registered as the
                // instance.
                orchestrator = iocService.Resolve<Orchestrator>(null, false);
            }
            else
            {
                // The constructor arguments are resolved by their interfaces, so each one comes
                // from a registration made earlier in Initialize; the diagnostics logger goes
                // last.
                orchestrator = new LoggingOrchestrator
                (
                    iocService.Resolve<ISubscriptionManager>(),
                    iocService.Resolve<FacadeLogService>(),
                    iocService.Resolve<IGetMyIpAddressService>(),
                    iocService.Resolve<IReadOnlyOrchestratorSettingsProvider>(),
                    iocService.Resolve<ITimeService>(),
                    iocService.Resolve<IReadOnlyDeviceInformationProvider>(),
                    iocService.Resolve<IReadOnlyHouseHoldProvider>(),
                    iocService.Resolve<IReadOnlyUILanguageProvider>(),
                    iocService.Resolve<IValueProvider<RegisteredDeviceInformation>>(),
                    loggingService
                );
            }

            return orchestrator;
        }
    }
}
