/*
 * Registers the AVR reporting stack in the IoC container: the HTTP client, the
 * configuration-backed providers, the context mappers, the log services, the orchestrator and a
 * timed flusher. Each registration passes a factory delegate, so nothing is built until something
 * resolves it. RegisterRunnables is the exception: it resolves TimedFlusher and Orchestrator
 * straight away, so it must run after everything they depend on is registered. Two lazily built
 * objects serve several interfaces: one AVRConfigurationProvider backs settings, flush time,
 * orchestrator settings and the URI provider, and one QueueLogService backs the facade log service
 * and the flushable. Most steps are protected virtual hooks, so a subclass can replace one
 * registration or one concrete instance while Initialize keeps the call order.
 */
using Bellelin.Core.Diagnostics;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Runnable.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Time;
using Bellelin.Core.TimeServices;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.AVR.Bridge.TaskBased;
using Bellelin.TV.AVR.Facade;
using Bellelin.TV.AVR.Providers;
using Bellelin.TV.AVR.SDK;
using Bellelin.TV.AVR.SDK.HTTP;
using Bellelin.TV.AVR.SDK.Providers;
using Bellelin.TV.AVRIntegration;
using Bellelin.TV.AVRIntegration.ContextMappers;
using Bellelin.TV.AVRIntegration.Providers;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using DataModelAccount = Bellelin.TV.DataModel.IAccount;
using DomainModelAccount = Bellelin.TV.DomainModel.IAccount;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// Nothing is registered until Initialize is called; the constructor only stores the container
    /// and prepares the two shared lazy objects.
    /// </summary>
    public class AVRInitializer
    {
        #region Access

            public AVRInitializer(IIoCService iocService)
            {

                // A null container fails here with ArgumentNullException rather than later inside
                // a factory delegate.
                IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));

                // The Lazy factories read IocService, which is why the field is assigned first.
                // ExecutionAndPublication runs each factory at most once, even when several
                // interface registrations resolve it at the same moment. Every interface it backs
                // therefore gets the same instance.
                _AVRConfigurationProvider = new Lazy<AVRConfigurationProvider>(GetAVRConfigurationProvider, LazyThreadSafetyMode.ExecutionAndPublication);
                _QueueLogService = new Lazy<QueueLogService>(GetQueueLogService, LazyThreadSafetyMode.ExecutionAndPublication);
            }

         #endregion

        #region Protected
         
            protected virtual void RegisterRunnables(IIoCService iocService)
            {
                // The runnables list is resolved from the container, so it must be registered
                // elsewhere before Initialize reaches this step. Both Add calls force TimedFlusher
                // and Orchestrator to be built now, along with their whole dependency chains.
                var runnables = iocService.ResolveToInstance<IList<IRunnable>>();
                runnables.Add(iocService.ResolveToInstance<TimedFlusher>());
                runnables.Add(iocService.ResolveToInstance<Orchestrator>());
            }

            protected virtual void RegisterHttpClient(IIoCService iocService)
            {
                // The factory runs only on the first resolution of HttpClient, by the log service
                // or the IP address service, and not during Initialize.
                iocService.RegisterSingleton<HttpClient>(() => { return CreateHttpClient(iocService); });
            }

            /// <summary>
            /// This is an override point for the transport. By default it expects an IHttpClient
            /// that another part of the application has already registered.
            /// </summary>
            protected virtual IHttpClient CreateNativeHttpClient(IIoCService iocService)
            {
                return iocService.ResolveToInstance<IHttpClient>();
            }

            protected virtual HttpClient CreateHttpClient(IIoCService iocService)
            {
                IHttpClient nativeHttpClient = CreateNativeHttpClient(iocService);

                ILogService<TaskTimeoutException> bridgeLogService;
                {
                    // The timeout log service and the timeout provider below are optional. A
                    // ResolutionNotRegisteredException turns into null instead of stopping client
                    // creation. Other exceptions still propagate.
                    try { bridgeLogService = iocService.ResolveToInstance<ILogService<TaskTimeoutException>>(); }
                    catch (Bellelin.Core.InversionOfControl.ResolutionNotRegisteredException) { bridgeLogService = null; }
                }

                IValueProvider<TimeSpan> taskBasedTimeoutProvider;
                {
                    try { taskBasedTimeoutProvider = iocService.ResolveToInstance<IValueProvider<TimeSpan>>("TIMEOUT_TIME_HTTP_PROVIDER"); }
                    catch (Bellelin.Core.InversionOfControl.ResolutionNotRegisteredException) { taskBasedTimeoutProvider = null; }
                }
                // The native client is wrapped for timeouts first. The time service and the token
                // provider resolved next are not optional: a missing registration for either one
                // makes HttpClient resolution fail.
                IHttpClient               httpClient        = nativeHttpClient.WrapTimeoutHttpClient(taskBasedTimeoutProvider, bridgeLogService);

                IReadOnlyTimeService<Task<DateTime>>    readOnlyTimeService           = iocService.ResolveToInstance<IReadOnlyTimeService<Task<DateTime>>>();
                IValueProvider<string>                  authenticationTokenProvider   = iocService.ResolveToInstance<IValueProvider<string>>("AUTHENTICATION_TOKEN_VALUE_PROVIDER_KEY");

                // Factory.CreateHttpClient combines the timeout-wrapped transport with the time
                // service and the authentication token provider into the HttpClient that the AVR
                // services use.
                return Factory.CreateHttpClient(httpClient, readOnlyTimeService, authenticationTokenProvider);
            }

            /// <summary>
            /// This covers four of the provider registrations. The device information and
            /// registered device information providers are registered separately from Initialize.
            /// </summary>
            protected virtual void RegisterAVRProviders(IIoCService iocService)
            {
                RegisterAVRSettingsProvider(iocService);
                RegisterAVRUriProvider(iocService);
                RegisterAVRHouseHoldProvider(iocService);
                RegisterAVRUiLanguageProvider(iocService);
            }

            protected virtual void RegisterAVRSettingsProvider(IIoCService iocService)
            {
                // All three interfaces map to the single AVRConfigurationProvider held in
                // _AVRConfigurationProvider, through the three getters below.
                iocService.RegisterSingleton<AVR.SDK.Providers.ISettingsProvider>(GetConcreteInstanceOfISettingsProvider);
                iocService.RegisterSingleton<IFlushTimeProvider>(GetConcreteInstanceOfIFlushTimeProvider);
                iocService.RegisterSingleton<IReadOnlyOrchestratorSettingsProvider>(GetConcreteInstanceOfIReadOnlyOrchestratorSettingsProvider);
            }

            protected virtual AVR.SDK.Providers.ISettingsProvider GetConcreteInstanceOfISettingsProvider()
            {
                return _AVRConfigurationProvider.Value;
            }

            protected virtual IFlushTimeProvider GetConcreteInstanceOfIFlushTimeProvider()
            {
                return _AVRConfigurationProvider.Value;
            }

            protected virtual IReadOnlyOrchestratorSettingsProvider GetConcreteInstanceOfIReadOnlyOrchestratorSettingsProvider()
            {
                return _AVRConfigurationProvider.Value;
            }

            /// <summary>
            /// This runs once, through the Lazy. It needs IBootConfigurationSettingsService, which
            /// is registered outside this class, at the first resolution of any interface that
            /// AVRConfigurationProvider backs.
            /// </summary>
            private AVRConfigurationProvider GetAVRConfigurationProvider()
            {
                return new AVRConfigurationProvider(IocService.ResolveToInstance<IBootConfigurationSettingsService>());
            }

            protected virtual void RegisterAVRUriProvider(IIoCService iocService)
            {
                // One Lazy is shared by both registrations below, so the IUriProvider and the
                // IValueProvider<Uri> under AVRUriProviderKey are the same object.
                Lazy<IUriProvider> lazyUriProvider = new Lazy<IUriProvider>(() => { return GetConcreteInstanceOfAVRUriProvider(iocService); }, LazyThreadSafetyMode.ExecutionAndPublication);

                // Both registrations use the same key and differ only in their service type. The
                // second one casts so that callers asking for a plain IValueProvider<Uri> under
                // this key get this provider.
                iocService.RegisterSingleton(() => { return                 lazyUriProvider.Value; }                                            , AVRInitializer.AVRUriProviderKey);
                iocService.RegisterSingleton(() => { return (IValueProvider<Uri>)   lazyUriProvider.Value; }                                , AVRInitializer.AVRUriProviderKey);
            }

            protected virtual IUriProvider GetConcreteInstanceOfAVRUriProvider(IIoCService iocService)
            {
                // By default the URI provider is the shared AVRConfigurationProvider, so URIs,
                // settings and flush time all come from one configuration object.
                return _AVRConfigurationProvider.Value;
            }

            protected virtual void RegisterAVRHouseHoldProvider(IIoCService iocService)
            {
                iocService.RegisterSingleton<IReadOnlyHouseHoldProvider>(() => { return GetConcreteInstanceOfAVRHouseHoldProvider(iocService); });
            }

            protected virtual IReadOnlyHouseHoldProvider GetConcreteInstanceOfAVRHouseHoldProvider(IIoCService iocService)
            {
                // The household provider reads the domain-model account and uses the registered
                // converter to turn it into a data-model account.
                var accountProvider                                 = iocService.ResolveToInstance<DomainModel.IReadOnlyAccountProvider>();

                var dataModelAccountDomainModelAccountConverter     = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<DomainModelAccount, DataModelAccount>>();

                return new AVRHouseHoldProvider(accountProvider, dataModelAccountDomainModelAccountConverter);
            }

            protected virtual void RegisterAVRDeviceInformationProvider(IIoCService iocService)
            {
                // This uses Register rather than RegisterSingleton, unlike most registrations
                // here. It passes a parameterless method group, which is why the factory reads the
                // IocService field instead of taking a parameter.
                iocService.Register<IReadOnlyDeviceInformationProvider>(GetConcreteInstanceOfDeviceInformationProvider);
            }

            protected virtual IReadOnlyDeviceInformationProvider GetConcreteInstanceOfDeviceInformationProvider()
            {
                IIoCService iocService = IocService;

                var systemInformationProvider                       = iocService.ResolveToInstance<IValueProvider<Bellelin.DeviceManagement.ISystemInformation>>();

                // This converter is the one registered by
                // RegisterAVRSystemInformationToDeviceInformationContextMapper. It must be
                // registered by the time this factory runs, which Initialize ensures by
                // registering the context mappers before the Orchestrator and the runnables
                // resolve it.
                var deviceInformationConverter                      = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.DeviceManagement.ISystemInformation, DeviceInformation>>();

                // The device-service-based provider sits behind a caching wrapper, so the system
                // information lookup and conversion are not repeated on every request for device
                // information.
                return new CachingAVRDeviceInformationProvider(new AVRDeviceInformationProvider(systemInformationProvider, deviceInformationConverter));
            }

            protected virtual void RegisterAVRRegisteredDeviceInformationProvider(Bellelin.Core.InversionOfControl.IIoCService iocService)
            {
                iocService.RegisterSingleton<Bellelin.Core.Providers.TaskBased.IValueProvider<RegisteredDeviceInformation>>(() => { return GetConcreteInstanceOfRegisteredDeviceInformationProvider(iocService); });
            }

            protected virtual Bellelin.Core.Providers.TaskBased.IValueProvider<RegisteredDeviceInformation> GetConcreteInstanceOfRegisteredDeviceInformationProvider(Bellelin.Core.InversionOfControl.IIoCService iocService)
            {
                // AVROfflineRegisteredDeviceInformationProvider wraps the IDeviceService-backed
                // provider and also receives the account provider.
                var deviceInformationProvider = new AVRRegisteredDeviceInformationProvider(iocService.ResolveToInstance<IDeviceService>());
                var accountProvider                             = iocService.ResolveToInstance<DomainModel.IReadOnlyAccountProvider>();

                return new AVROfflineRegisteredDeviceInformationProvider(deviceInformationProvider, accountProvider);
            }

            protected virtual void RegisterAVRUiLanguageProvider(Bellelin.Core.InversionOfControl.IIoCService iocService)
            {
                // Like the device information provider, this uses Register with a parameterless
                // method group.
                iocService.Register<IReadOnlyUILanguageProvider>(GetConcreteInstanceOfUiLanguageProvider);
            }

            protected virtual IReadOnlyUILanguageProvider GetConcreteInstanceOfUiLanguageProvider()
            {
                return new AVRUiLanguageProvider(IocService.ResolveToInstance<ILanguageProvider>());
            }

            protected virtual void RegisterAVRContextMappers(IIoCService iocService)
            {
                // Each mapper is registered independently. The system information mapper resolves
                // the other two only when it is itself built, so the order of these three calls
                // does not matter.
                RegisterAVRDeviceTypeToDeviceTypeContextMapper(iocService);
                RegisterAVROSTypeToOperatingSystemContextMapper(iocService);
                RegisterAVRSystemInformationToDeviceInformationContextMapper(iocService);
            }

            protected virtual void RegisterAVROSTypeToOperatingSystemContextMapper(Bellelin.Core.InversionOfControl.IIoCService iocService)
            {
                iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.DeviceManagement.OSType, AVRIntegration.Providers.OperatingSystem>>(GetConcreteInstanceOfAVROSTypeToOperatingSystemContextMapper);
            }

            protected virtual Bellelin.Core.Conversion.IConverter<Bellelin.DeviceManagement.OSType, AVRIntegration.Providers.OperatingSystem> GetConcreteInstanceOfAVROSTypeToOperatingSystemContextMapper()
            {
                return new OSTypeToOperatingSystemContextMapper();
            }

            protected virtual void RegisterAVRDeviceTypeToDeviceTypeContextMapper(Bellelin.Core.InversionOfControl.IIoCService iocService)
            {
                iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.DeviceManagement.DeviceType, AVRIntegration.Providers.DeviceType>>(GetConcreteInstanceOfAVRDeviceTypeToDeviceTypeContextMapper);
            }

            protected virtual Bellelin.Core.Conversion.IConverter<Bellelin.DeviceManagement.DeviceType, Bellelin.TV.AVRIntegration.Providers.DeviceType> GetConcreteInstanceOfAVRDeviceTypeToDeviceTypeContextMapper()
            {
                return new DeviceTypeToDeviceTypeContextMapper();
            }

            protected virtual void RegisterAVRSystemInformationToDeviceInformationContextMapper(IIoCService iocService)
            {
                iocService.Register<Bellelin.Core.Conversion.IConverter<Bellelin.DeviceManagement.ISystemInformation, DeviceInformation>>(GetConcreteInstanceOfAVRSystemInformationToDeviceInformationContextMapper);
            }

            protected virtual Bellelin.Core.Conversion.IConverter<Bellelin.DeviceManagement.ISystemInformation, DeviceInformation> GetConcreteInstanceOfAVRSystemInformationToDeviceInformationContextMapper()
            {
                // This builds the ISystemInformation to DeviceInformation mapper from the
                // DeviceType and OSType converters registered in the two methods above.
                IIoCService iocService = IocService;

                var deviceTypeToAVRDeviceTypeConverter                    = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.DeviceManagement.DeviceType, AVRIntegration.Providers.DeviceType>>();
                var oSTypeToAVROperatingSystemConverter                   = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.DeviceManagement.OSType, AVRIntegration.Providers.OperatingSystem>>();

                return new SystemInformationToDeviceInformationContextMapper(deviceTypeToAVRDeviceTypeConverter, oSTypeToAVROperatingSystemConverter);
            }

            protected virtual void RegisterAVRTimedFlusher(Bellelin.Core.InversionOfControl.IIoCService iocService)
            {
                iocService.RegisterSingleton<TimedFlusher>(() => { return GetConcreteInstanceOfAVRTimedFlusher(iocService); });
            }

        protected virtual Bellelin.TV.AVR.Facade.TimedFlusher GetConcreteInstanceOfAVRTimedFlusher(Bellelin.Core.InversionOfControl.IIoCService iocService)
            {
                // IFlushable resolves to the shared QueueLogService and IFlushTimeProvider to the
                // shared AVRConfigurationProvider. The flusher therefore drains the same queue the
                // orchestrator logs into, on the configured schedule.
                var flushable = iocService.ResolveToInstance<IFlushable>();
                var flushTimeProvider = iocService.ResolveToInstance<IFlushTimeProvider>();
                return new TimedFlusher(flushable, flushTimeProvider);
            }

            protected virtual void RegisterAVRFacadeLogService(IIoCService iocService)
            {
                // Both interfaces return _QueueLogService.Value, so anything written through
                // ILogService is flushed through the same object's IFlushable.
                iocService.RegisterSingleton<AVR.Facade.ILogService>(GetConcreteInstanceOfAVRFacadeLogService);
                iocService.RegisterSingleton<AVR.Facade.IFlushable>(GetConcreteInstanceOfIFlushable);
            }

            protected virtual Bellelin.TV.AVR.Facade.ILogService GetConcreteInstanceOfAVRFacadeLogService()
            {
                return _QueueLogService.Value;
            }

            protected virtual AVR.Facade.IFlushable GetConcreteInstanceOfIFlushable()
            {
                return _QueueLogService.Value;
            }

            private QueueLogService GetQueueLogService()
            {
                IIoCService iocService = IocService;

                // This resolves the bridge log service registered by RegisterAVRLogServiceService,
                // which sends over HttpClient. The settings provider resolved below goes back to
                // the shared AVRConfigurationProvider.
                var bridgeLogService                            = iocService.ResolveToInstance<AVR.Bridge.TaskBased.ILogService>();

                var fileStorageProvider                         = iocService.ResolveToInstance<Selberio.Core.IAsyncFileStorageProvider>();

                var aVRSettingsProvider                         = iocService.ResolveToInstance<AVR.SDK.Providers.ISettingsProvider>();

                return new QueueLogService(bridgeLogService, fileStorageProvider, aVRSettingsProvider);
            }

            protected virtual void RegisterAVRGetMyIpAddressService(Bellelin.Core.InversionOfControl.IIoCService iocService)
            {
                iocService.RegisterSingleton<IGetMyIpAddressService>(() => { return GetConcreteInstanceOfAVRGetMyIpAddressService(iocService); });
            }

            protected virtual Bellelin.TV.AVR.Bridge.TaskBased.IGetMyIpAddressService GetConcreteInstanceOfAVRGetMyIpAddressService(Bellelin.Core.InversionOfControl.IIoCService iocService)
            {
                var httpClient                                  = iocService.ResolveToInstance<HttpClient>();

                // The URI provider is looked up under AVRUriProviderKey, the key
                // RegisterAVRUriProvider uses.
                var settingsProvider                            = iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IUriProvider>(AVRUriProviderKey);

                return Factory.CreateGetMyIpAddressService(httpClient, settingsProvider);
            }

            protected virtual void RegisterAVRLogServiceService(Bellelin.Core.InversionOfControl.IIoCService iocService)
            {
                iocService.RegisterSingleton<AVR.Bridge.TaskBased.ILogService>(() => { return GetConcreteInstanceOfAVRLogService(iocService); });
            }

            protected virtual Bellelin.TV.AVR.Bridge.TaskBased.ILogService GetConcreteInstanceOfAVRLogService(Bellelin.Core.InversionOfControl.IIoCService iocService)
            {
                // This uses the same HttpClient and keyed URI provider as the IP address service,
                // both passed to Factory.CreateLogService.
                var httpClient                                  = iocService.ResolveToInstance<HttpClient>();

                var settingsProvider                            = iocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IUriProvider>(AVRUriProviderKey);

                return Factory.CreateLogService(httpClient, settingsProvider);
            }

            protected virtual void RegisterAVROrchestrator(Bellelin.Core.InversionOfControl.IIoCService iocService)
            {
                iocService.RegisterSingleton<Orchestrator>(() => { return GetConcreteInstanceOfOrchestrator(iocService); });
            }

            protected virtual Bellelin.TV.AVRIntegration.Orchestrator GetConcreteInstanceOfOrchestrator(Bellelin.Core.InversionOfControl.IIoCService iocService)
            {
            Bellelin.TV.AVRIntegration.Orchestrator rv;
            // The branch below tests for null. A missing "DiagnosticsLoggingService" registration
            // is caught and treated as null, as HTTP client creation does for its optional
            // lookups.
            Bellelin.Core.Diagnostics.TaskBased.ILogService<string> diagnosticsLoggingService;
            // The lookup uses the named registration "DiagnosticsLoggingService"; an unnamed
            // ILogService<string> registration is not considered.
            try { diagnosticsLoggingService = iocService.ResolveToInstance<Bellelin.Core.Diagnostics.TaskBased.ILogService<string>>("DiagnosticsLoggingService"); }
            catch (Bellelin.Core.InversionOfControl.ResolutionNotRegisteredException) { diagnosticsLoggingService = null; }

                // Both branches resolve the same nine dependencies in the same order. The only
                // difference is the extra diagnostics logger passed to LoggingOrchestrator, so a
                // change to one dependency list must be mirrored in the other.
                if (null == diagnosticsLoggingService)
                {
                    Bellelin.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager subscriptionManager = iocService.ResolveToInstance<Bellelin.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager>();

                    var logService                                  = iocService.ResolveToInstance<AVR.Facade.ILogService>();

                    var getMyIpAddressService                       = iocService.ResolveToInstance<IGetMyIpAddressService>();

                    IReadOnlyOrchestratorSettingsProvider   readOnlyOrchestratorSettingsProvider        = iocService.ResolveToInstance<IReadOnlyOrchestratorSettingsProvider>();

                    var timeService                                 = iocService.ResolveToInstance<ITimeService>();

                    var readOnlyDeviceInformationProvider                       = iocService.ResolveToInstance<IReadOnlyDeviceInformationProvider>();

                    IReadOnlyHouseHoldProvider              readOnlyHouseHoldProvider             = iocService.ResolveToInstance<IReadOnlyHouseHoldProvider>();

        IReadOnlyUILanguageProvider    readOnlyUILanguageProvider   = iocService.ResolveToInstance<IReadOnlyUILanguageProvider>();

                    var registeredDeviceInformationProvider                     = iocService.ResolveToInstance<IValueProvider<RegisteredDeviceInformation>>();




                    rv = new Orchestrator(subscriptionManager,
                                                  logService,
                                                  getMyIpAddressService,
                                                  readOnlyOrchestratorSettingsProvider,
                                                  timeService,
                                                  readOnlyDeviceInformationProvider,
                                                  readOnlyHouseHoldProvider,
                                                  readOnlyUILanguageProvider,
                                                  registeredDeviceInformationProvider);
                }
                else
                {
                    var subscriptionManager                         = iocService.ResolveToInstance<Bellelin.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager>();

                    var logService                                  = iocService.ResolveToInstance<AVR.Facade.ILogService>();

                    var getMyIpAddressService                       = iocService.ResolveToInstance<IGetMyIpAddressService>();

                    IReadOnlyOrchestratorSettingsProvider   readOnlyOrchestratorSettingsProvider        = iocService.ResolveToInstance<IReadOnlyOrchestratorSettingsProvider>();

                    var timeService                                 = iocService.ResolveToInstance<ITimeService>();

                    var readOnlyDeviceInformationProvider                           = iocService.ResolveToInstance<IReadOnlyDeviceInformationProvider>();

                    IReadOnlyHouseHoldProvider              readOnlyHouseHoldProvider                 = iocService.ResolveToInstance<IReadOnlyHouseHoldProvider>();

                    var    readOnlyUILanguageProvider   = iocService.ResolveToInstance<IReadOnlyUILanguageProvider>();

                    var registeredDeviceInformationProvider                         = iocService.ResolveToInstance<IValueProvider<RegisteredDeviceInformation>>();



                    // rv is typed as Orchestrator, so LoggingOrchestrator is a subtype of it, and
                    // the Orchestrator registration returns it unchanged to callers.
                    rv = new LoggingOrchestrator(subscriptionManager,
                                                         logService,
                                                         getMyIpAddressService,
                                                         readOnlyOrchestratorSettingsProvider,
                                                         timeService,
                                                         readOnlyDeviceInformationProvider,
                                                         readOnlyHouseHoldProvider,
                                                         readOnlyUILanguageProvider,
                                                         registeredDeviceInformationProvider,
                                                         diagnosticsLoggingService);
                }

                return rv;
            }
         #endregion

        #region Operations

            /// <summary>
            /// The order matters only where a step resolves something at once. Every Register call
            /// stores a delegate, but RegisterRunnables builds TimedFlusher and Orchestrator
            /// immediately, so it comes last. The HttpClient, the providers, the mappers and both
            /// log services must be registered before it.
            /// </summary>
            public virtual void Initialize()
            {
                IIoCService iocService = IocService;

                RegisterHttpClient(iocService);

                RegisterAVRProviders(iocService);
                RegisterAVRDeviceInformationProvider(iocService);
                RegisterAVRRegisteredDeviceInformationProvider(iocService);
                RegisterAVRContextMappers(iocService);
                // The bridge log service is registered before the facade log service. The
                // QueueLogService resolves the bridge log service when it is first built, which
                // happens during RegisterRunnables.
                RegisterAVRLogServiceService(iocService);

                RegisterAVRFacadeLogService(iocService);

                RegisterAVRGetMyIpAddressService(iocService);
                RegisterAVROrchestrator(iocService);
                RegisterAVRTimedFlusher(iocService);
                RegisterRunnables(iocService);
            }

        #endregion

        #region Constants

            /// <summary>
            /// This key ties the two URI provider registrations to the lookups in the log service
            /// and IP address service factories. It is public so that other code can resolve the
            /// same provider.
            /// </summary>
            public const string AVRUriProviderKey = "AVRUriProvider";

        #endregion

        #region Fields

            /// <summary>
            /// These Lazy instances give each shared implementation one object across all the
            /// interfaces registered for it.
            /// </summary>
            Lazy<AVRConfigurationProvider>  _AVRConfigurationProvider;
            Lazy<QueueLogService>           _QueueLogService;

            /// <summary>
            /// This container is set once in the constructor. Parameterless factories use it, and
            /// subclasses can reach it as well.
            /// </summary>
            protected IIoCService           IocService;

        #endregion
    }
}
