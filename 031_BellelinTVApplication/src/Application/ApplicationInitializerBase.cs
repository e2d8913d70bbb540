/*
 * Builds the application's dependency-injection setup. Initialize stores the container, then
 * RegisterComponents fills it in a fixed order: basic providers and storage first, then the native
 * HTTP client, then the feature initializers, then command injection and timeout wrapping. Only
 * after all that does it start the background process orchestrator with the runnables collected in
 * the container. Nearly every step is a protected virtual pair of a Register method and a Create
 * or GetConcrete method, so a subclass can swap one implementation and keep the order. Later steps
 * resolve what earlier steps registered, so moving a call can leave a dependency unregistered or
 * pick up an instance from before it was wrapped. The HTTP client is a chain of wrappers, and it
 * computes the authorization header for each request from the current access token.
 */
using Selberio.Core;
using Microsoft.Practices.Prism.PubSubEvents;
using Bellelin.API;
using Bellelin.Authorization.IAM;
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.HTTP.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.RFCs.RFC7230;
using Bellelin.Core.RFCs.RFC7231;
using Bellelin.Core.Runnable.TaskBased;
using Bellelin.Core.Storage;
using Bellelin.Core.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.Adapters;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.Application.Converters;
using Bellelin.TV.Application.Models;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.Services;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.BTAIntegration.Services.ConfigurationService;
using Bellelin.TV.Client.Converters;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.Converters;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.Performance;
using Bellelin.TV.EventBus;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.Services.GeoLocationProvider;
using Bellelin.TV.Services.GeoLocationService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Application
{
    /// <summary>
    /// Subclasses supply the version, product name and platform-specific providers through the
    /// abstract members; every other step has a default that can be overridden. Initialize sets the
    /// container once, and every other method reads it through IocService or its obsolete alias
    /// _ioCContainer, which return the same object.
    /// </summary>
    public abstract class ApplicationInitializerBase
    {
        /// <summary>
        /// Key for the named IValueProvider&lt;string&gt; registration of the MAC address provider.
        /// The key keeps it apart from the SoC id provider, which is registered under the same
        /// interface type and would otherwise collide with it.
        /// </summary>
        public const string MacAddressProviderKey = "MacAddressProvider";
        public const string SocIdProviderKey = "SocIdProvider";

        /// <summary>
        /// provides the timeout time for http connections
        /// </summary>
        public const string TIMEOUT_TIME_HTTP_PROVIDER = "TIMEOUT_TIME_HTTP_PROVIDER";
        /// <summary>
        /// Key naming a timeout-time registration, next to the HTTP and domain-services keys that
        /// are resolved as IValueProvider&lt;TimeSpan&gt; elsewhere in this class.
        /// </summary>
        public const string TIMEOUT_TIME_VALUEPROVIDER_PROVIDER = "TIMEOUT_TIME_VALUEPROVIDER_PROVIDER";
        /// <summary>
        /// provides the timeout time for the domainservices methods that access the BTA, -6 or api layer
        /// </summary>
        public const string TIMEOUT_TIME_DOMAINSERVICES_PROVIDER = "TIMEOUT_TIME_DOMAINSERVICES_PROVIDER";

        /// <summary>
        /// Key naming the event bus timeout-time registration.
        /// </summary>
        public const string TIMEOUT_TIME_EVENTBUS_PROVIDER = "TIMEOUT_TIME_EVENTBUS_PROVIDER";
        /// <summary>
        /// Holds one reset action for each client built by CreateNativeHttpClient. ResetHttpClients
        /// runs them in the order they were added. Nothing removes entries, so the list grows with
        /// each client created.
        /// </summary>
        private readonly List<Action> _ResetHttpClientFunctions = new List<Action>();

        /// <summary>
        /// Name and version of the client application. GetUserAgentProducts puts them first in the
        /// User-Agent header, before the common-code product.
        /// </summary>
        protected abstract Token GetClientApplicationVersion();
        protected abstract Token GetClientApplicationProductName();

        /// <summary>
        /// Platform-specific pieces that each subclass must build. RegisterComponents calls
        /// CreateAuthenticationInitializer twice: once through RegisterAuthentication for
        /// Initialize, and once at the end for the settings registration. An implementation that
        /// returns a new object on each call therefore produces two separate initializers.
        /// </summary>
        protected abstract AuthenticationInitializer CreateAuthenticationInitializer();
        protected abstract PlayerInitializer CreatePlayerInitializer();
        protected abstract IReadOnlySystemInformationProvider CreateSystemInformationProvider();
        protected abstract INetworkInformationReadOnlyProvider CreateNetworkInformationProvider();
        protected abstract IAsyncFileStorageProvider CreateFileStorageProvider();
        protected abstract IGeoLocationService CreateGeoLocationService();
        protected abstract IValueProvider<Bellelin.TV.Application.Models.ClientProfile> CreateApplicationClientProfileProvider();
        /// <summary>
        /// Reads the version of the common-code assembly, which it loads by name. Assembly.Load
        /// throws if that assembly cannot be found, and the exception ends the whole initialization
        /// because nothing here catches it.
        /// </summary>
        protected virtual Token GetCommonCodeVersion()
        {
            string commonCodeVersion = Assembly.Load(new AssemblyName("PCL.Bellelin.TV.Client")).GetName().Version.ToString();
            return new Token(string.IsNullOrEmpty(commonCodeVersion) ? "NoVersion" : commonCodeVersion);
        }
        protected virtual Token GetCommonCodeProductName()
        {
            return new Token("CC");
        }
        /// <summary>
        /// Returns exactly two products, client application first and common code second. Each is
        /// built from its own name token and version token, so overriding one of the four token
        /// methods changes only that part of the header.
        /// </summary>
        protected virtual IList<Product> GetUserAgentProducts()
        {
            Product clientVersionProduct = new Product(this.GetClientApplicationProductName(), new ProductVersion(this.GetClientApplicationVersion()));
            Product commonCodeVersionProduct = new Product(this.GetCommonCodeProductName(), new ProductVersion(this.GetCommonCodeVersion()));
            return new List<Product>(new[] { clientVersionProduct, commonCodeVersionProduct });
        }
        protected virtual IValueProvider<UserAgentHeader> CreateUserAgentHeaderValueProvider()
        {
            IList<Product> products = GetUserAgentProducts();
            List<UserAgentHeader.ProductEntry> entries = new List<UserAgentHeader.ProductEntry>();
            // An override of GetUserAgentProducts that returns null gives a header with an empty
            // entry list rather than an exception.
            if (products != null)
            {
                foreach (Product product in products)
                {
                    entries.Add(new UserAgentHeader.ProductEntry(product, comment: null));
                }
            }
            // The provider returns this one header object on every request.
            ValueProvider<UserAgentHeader> userAgentHeaderProvider = new ValueProvider<UserAgentHeader>(new UserAgentHeader() { UserAgent = entries });
            return userAgentHeaderProvider;
        }
        /// <summary>
        /// Only Initialize sets this property. It is null before Initialize runs, so any Register
        /// or Create method called earlier fails on its first container access.
        /// </summary>
        protected virtual IIocService IocService { get; private set; }

        /// <summary>
        /// only for internal use, do not use this.
        /// </summary>
        [Obsolete("2019-04-18 being replaced by IocService")]
        protected IIocService _ioCContainer { get { return IocService; } }
        /// <summary>
        /// Entry point for the whole setup. Callers must await it before using the container,
        /// because the background orchestrator starts only after every component is registered, and
        /// a partly filled container may not resolve later services.
        /// </summary>
        public virtual async Task Initialize(IIocService ioCContainer)
        {
            // The container is stored before any registration because every Register and Create
            // method reads it through this property rather than through a parameter. A null
            // container stops initialization here, before anything is registered.
            this.IocService = ioCContainer ?? throw new ArgumentNullException("ioCContainer");

            await RegisterComponents(ioCContainer).ConfigureAwait(false);
            // Runs last because it resolves StreamingSessionManager, HeartBeatManager and the
            // shared runnables list, and those exist only after RegisterComponents has finished.
            await RegisterBackgroundProcessOrchestrator().ConfigureAwait(false);
        }
        /// <summary>
        /// Registers everything in one sequence and awaits each asynchronous initializer before the
        /// next step begins, so no two initializers run at once. When called from Initialize, the
        /// parameter and the IocService property are the same container.
        /// </summary>
        protected virtual async Task RegisterComponents(IIocService ioCContainer)
        {
            // The container registers itself, so components resolved later can take IIocService as
            // a dependency.
            _ioCContainer.RegisterInstance<IIocService>(_ioCContainer);
            // The empty runnables list is registered before anything else. Initializers that run
            // later can then add their own background runnables to it before the orchestrator
            // reads the list in Initialize.
            RegisterBackGroundRunnables(_ioCContainer);
            // Logging is registered early because many later steps resolve log services by type.
            // CreateDefaultHTTPClient, for example, looks up the string log service to decide
            // whether to add tracing.
            RegisterLogService();
            await RegisterDiagnosticLogging().ConfigureAwait(false);
            RegisterCrashLogService();
            RegisterSettingsStorageProviderStringString();
            // Both of these resolve
            // SettingsStorageProviderToValueStorageAndProviderAdapter<string, string>, and they
            // run after the settings storage provider registration on the line above.
            RegisterStringProvider(this.IocService);
            RegisterStringStorage(this.IocService);
            await RegisterTimeDeviationController().ConfigureAwait(false);
            RegisterFileStorageProvider(_ioCContainer);
            RegisterNetworkInformationProvider(_ioCContainer);
            RegisterSystemInformationProvider(_ioCContainer);
            // Resolves INetworkInformationReadOnlyProvider while registering, so it must come
            // after RegisterNetworkInformationProvider.
            RegisterNetworkInformationManager();
            RegisterGeoLocationService(_ioCContainer);
            // Resolves IGeoLocationService and a task-based time service while building the
            // caching location provider, so both must already be registered at this point.
            RegisterReadOnlyLocationProvider();
            RegisterLanguageManager();
            // Resolves the Application type and subscribes it to environment selection requests,
            // so Application must be resolvable this early.
            RegisterEnvironmentManager();
            RegisterAppNameProvider(_ioCContainer);
            RegisterDeviceInformationProvider(_ioCContainer);

            await RegisterEventBusServices().ConfigureAwait(false);

            RegisterEventAggregator(_ioCContainer);
            RegisterPublishSubscribe(_ioCContainer);
            RegisterHeartBeatServices();
            // The cookie store must be registered before RegisterNativeHTTPClient, which resolves
            // it and then registers a notifying wrapper around it in its place.
            RegisterCookieStore(_ioCContainer);
            RegisterLastViewedPositionStorageAndProvider(_ioCContainer);
            RegisterApplicationClientProfileProvider();
            RegisterNetworkConnectionTypeProvider(_ioCContainer);
            RegisterClientProfileProvider(_ioCContainer);
            // The MAC address and SoC id providers are keyed registrations of the same interface.
            // RegisterPerformanceLogService resolves the MAC address provider by its key further
            // down.
            RegisterMacAddressProvider(_ioCContainer);
            RegisterSocIdProvider(_ioCContainer);
            RegisterLanguageProvider(_ioCContainer);
            // The server provider reaches its configuration dependencies lazily, because
            // RegisterConfigurationServices registers them only further down this sequence.
            RegisterServerProvider(_ioCContainer);
            RegisterImageSourcesForAiringProvider(_ioCContainer);
            RegisterMediaStreamingProfilesProvider(_ioCContainer);
            // Builds and registers the whole HTTP client chain here. The performance log service
            // that the chain uses is registered only later, by RegisterPerformanceLogService.
            RegisterNativeHTTPClient(_ioCContainer);
            await RegisterFiltersProviders().ConfigureAwait(false);
            await RegisterBoot().ConfigureAwait(false);
            await RegisterAuthentication().ConfigureAwait(false);
            RegisterApplicationSettingsProviders();
            await RegisterConverters().ConfigureAwait(false);
            await RegisterDeviceServices().ConfigureAwait(false);
            // Must stay after RegisterMacAddressProvider, because the default implementation
            // resolves the MAC address provider by key.
            RegisterPerformanceLogService(_ioCContainer);
            await RegisterBTA().ConfigureAwait(false);
            await RegisterCDN().ConfigureAwait(false);
            await RegisterSports().ConfigureAwait(false);
            await RegisterAppRegistryServices().ConfigureAwait(false);
            await RegisterUserServices().ConfigureAwait(false);
            await RegisterSubscriptionServices().ConfigureAwait(false);
            await RegisterSubscriptionService().ConfigureAwait(false);
            await RegisterAccountServices().ConfigureAwait(false);
            await RegisterConfigurationServices().ConfigureAwait(false);
            await RegisterCatalogServices().ConfigureAwait(false);
            await RegisterParentalControlServices().ConfigureAwait(false);
            await RegisterPaymentSettingsManagementServices().ConfigureAwait(false);
            await RegisterConsentManagementServices().ConfigureAwait(false);
            await RegisterChannelServices().ConfigureAwait(false);
            await RegisterAiringServices().ConfigureAwait(false);
            await RegisterSearch().ConfigureAwait(false);
            await RegisterSearchServices().ConfigureAwait(false);
            await RegisterSeriesServices().ConfigureAwait(false);
            await RegisterProgramServices().ConfigureAwait(false);
            await RegisterVODCatalogServices().ConfigureAwait(false);
            await RegisterRentingServices().ConfigureAwait(false);
            await RegisterStreamingServices().ConfigureAwait(false);
            await RegisterRecordingServices().ConfigureAwait(false);
            await RegisterShowCaseServices().ConfigureAwait(false);
            await RegisterUiServices().ConfigureAwait(false);
            await RegisterSwimLaneServices().ConfigureAwait(false);
            await RegisterAppRatingServices().ConfigureAwait(false);
            await RegisterPlayers().ConfigureAwait(false);
            await RegisterAVR().ConfigureAwait(false);

            // These steps run after all service initializers. InjectServices and InjectCommands
            // resolve services, converters and commands that must already be registered, and
            // InjectCommands also needs the commands that RegisterCommands registers just before
            // it.
            InjectServices();
            RegisterCommands();
            InjectCommands();
            // Calls the authentication initializer a second time, now for its settings
            // registration, after all services and commands are in place.
            CreateAuthenticationInitializer().RegisterOneGiniToSettings();
            // Runs last so that it wraps the final registration of each domain service. Anything
            // that resolved one of those services earlier keeps the instance from before wrapping.
            RegisterTimeoutDomainServices();
        }
        /// <summary>
        /// Wraps nine domain services with timeout logging. For each one it resolves the current
        /// instance, wraps it with the shared timeout provider and log service, and registers the
        /// wrapper under the same interface. After this, resolving any of the nine interfaces
        /// returns the wrapper.
        /// </summary>
        protected virtual void RegisterTimeoutDomainServices()
        {
            ILogService<TaskTimeoutException> logService = this.IocService.Resolve<ILogService<TaskTimeoutException>>();
            // Named resolve using the domain-services timeout key, so this is a different TimeSpan
            // provider from the one the HTTP client uses.
            IValueProvider<TimeSpan> timeoutTimeProvider = this.IocService.Resolve<IValueProvider<TimeSpan>>(ApplicationInitializerBase.TIMEOUT_TIME_DOMAINSERVICES_PROVIDER);

            // If either the log service or the timeout provider is missing, nothing is wrapped and
            // all nine services stay as they were registered.
            if (logService != null && timeoutTimeProvider != null)
            {
                // The wrapper needs the current instance as its inner service, so for each service
                // the resolve must come before the re-registration.
                IAccountService accountService = this.IocService.Resolve<IAccountService>(null, true);
                accountService = new TimeoutLoggingAccountService(accountService, timeoutTimeProvider, logService);
                this.IocService.RegisterInstance<IAccountService>(accountService, null, true);

                IChannelService channelService = this.IocService.Resolve<IChannelService>(null, true);
                channelService = new TimeoutLoggingChannelService(channelService, timeoutTimeProvider, logService);
                this.IocService.RegisterInstance<IChannelService>(channelService, null, true);

                IDeviceService deviceService = this.IocService.Resolve<IDeviceService>(null, true);
                deviceService = new TimeoutLoggingDeviceService(deviceService, timeoutTimeProvider, logService);
                this.IocService.RegisterInstance<IDeviceService>(deviceService, null, true);

                IPaymentSettingsManagementService paymentSettingsManagementService = this.IocService.Resolve<IPaymentSettingsManagementService>(null, true);
                paymentSettingsManagementService = new TimeoutLoggingPaymentSettingsManagementService(paymentSettingsManagementService, timeoutTimeProvider, logService);
                this.IocService.RegisterInstance<IPaymentSettingsManagementService>(paymentSettingsManagementService, null, true);

                IProgramService programService = this.IocService.Resolve<IProgramService>(null, true);
                programService = new TimeoutLoggingProgramService(programService, timeoutTimeProvider, logService);
                this.IocService.RegisterInstance<IProgramService>(programService, null, true);

                IRecordingService recordingService = this.IocService.Resolve<IRecordingService>(null, true);
                recordingService = new TimeoutLoggingRecordingService(recordingService, timeoutTimeProvider, logService);
                this.IocService.RegisterInstance<IRecordingService>(recordingService, null, true);

                ISeriesService seriesService = this.IocService.Resolve<ISeriesService>(null, true);
                seriesService = new TimeoutLoggingSeriesService(seriesService, timeoutTimeProvider, logService);
                this.IocService.RegisterInstance<ISeriesService>(seriesService, null, true);

                IStreamingSessionService streamingSessionService = this.IocService.Resolve<IStreamingSessionService>(null, true);
                streamingSessionService = new TimeoutLoggingStreamingSessionService(streamingSessionService, timeoutTimeProvider, logService);
                this.IocService.RegisterInstance<IStreamingSessionService>(streamingSessionService, null, true);

                ISubscriptionService subscriptionService = this.IocService.Resolve<ISubscriptionService>(null, true);
                subscriptionService = new TimeoutLoggingSubscriptionService(subscriptionService, timeoutTimeProvider, logService);
                this.IocService.RegisterInstance<ISubscriptionService>(subscriptionService, null, true);
            }
        }
        /// <summary>
        /// Sets command properties on converters that may be registered behind decorators. For each
        /// target class it walks the decorator chain from the registered object down through
        /// DecoratedObject. The walk stops at the first object of the target class, or at an object
        /// that is not a decorator of the same converter interface.
        /// </summary>
        protected virtual void InjectCommands()
        {
            IConverter<IAiringDataModel, IAiring> airingDataModelToAiringDomainModelConverter = this.IocService.Resolve<IConverter<IAiringDataModel, IAiring>>();
            AiringToDomainModelConverter airingDataModelToAiringDomainModelConverterToCast = airingDataModelToAiringDomainModelConverter as AiringToDomainModelConverter;
            // Suppose the registered converter is decorator A around decorator B around
            // AiringToDomainModelConverter. The first check fails on A, the loop moves to B and
            // then to the concrete converter, so it runs twice and stops with the cast set.
            while (airingDataModelToAiringDomainModelConverterToCast == null && airingDataModelToAiringDomainModelConverter is IDecorator<IConverter<IAiringDataModel, IAiring>>)
            {
                IDecorator<IConverter<IAiringDataModel, IAiring>> decorator = (IDecorator<IConverter<IAiringDataModel, IAiring>>)airingDataModelToAiringDomainModelConverter;
                airingDataModelToAiringDomainModelConverter = decorator.DecoratedObject;
                airingDataModelToAiringDomainModelConverterToCast = airingDataModelToAiringDomainModelConverter as AiringToDomainModelConverter;
            }
            // If no object in the chain is an AiringToDomainModelConverter, none of its commands
            // are set and nothing reports it.
            if (airingDataModelToAiringDomainModelConverterToCast != null)
            {
                airingDataModelToAiringDomainModelConverterToCast.GetChannelCommand = this.IocService.Resolve<ICommand<string, Task<IChannel>>>();
                // Both airing commands have the same type, so they are told apart by the keys
                // "Next_Airing_Command" and "Previous_Airing_Command".
                airingDataModelToAiringDomainModelConverterToCast.GetNextAiringCommand = this.IocService.Resolve<ICommand<IAiring, Task<IAiring>>>("Next_Airing_Command");
                airingDataModelToAiringDomainModelConverterToCast.GetPreviousAiringCommand = this.IocService.Resolve<ICommand<IAiring, Task<IAiring>>>("Previous_Airing_Command");
            }

            // Resolved again from the top because the first walk moved the variable down the
            // chain. The recording-aware converter may sit at a different depth in the same chain,
            // or in none.
            airingDataModelToAiringDomainModelConverter = this.IocService.Resolve<IConverter<IAiringDataModel, IAiring>>();
            RecordingStatusAwareAiringToDomainModelConverter airingRecordingStatusConverter = airingDataModelToAiringDomainModelConverter as RecordingStatusAwareAiringToDomainModelConverter;
            while (airingRecordingStatusConverter == null && airingDataModelToAiringDomainModelConverter is IDecorator<IConverter<IAiringDataModel, IAiring>>)
            {
                IDecorator<IConverter<IAiringDataModel, IAiring>> decorator = (IDecorator<IConverter<IAiringDataModel, IAiring>>)airingDataModelToAiringDomainModelConverter;
                airingDataModelToAiringDomainModelConverter = decorator.DecoratedObject;
                airingRecordingStatusConverter = airingDataModelToAiringDomainModelConverter as RecordingStatusAwareAiringToDomainModelConverter;
            }
            // As above, this is skipped silently when the recording-aware class is not found
            // anywhere in the chain.
            if (airingRecordingStatusConverter != null)
            {
                airingRecordingStatusConverter.GetRecordingsForAiringCommand = this.IocService.Resolve<ICommand<IAiring, Task<IDomainModelResult<ICollection<IRecording>>>>>(null, true);
                airingRecordingStatusConverter.GetSeriesDetailsForAiringCommand = this.IocService.Resolve<ICommand<IAiring, Task<IDomainModelResult<ISeriesDetail>>>>
                    (null, true);
            }

            // The same walk for the IConverter<IChannel, IChannelDataModel> chain, looking for
            // ChannelConverter so it can be given the command that yields a channel's current
            // airing.
            IConverter<IChannel, IChannelDataModel> channelDataModelToChannelDomainModelConverter = this.IocService.Resolve<IConverter<IChannel, IChannelDataModel>>();
            ChannelConverter channelDomainModelToChannelModelConverter = channelDataModelToChannelDomainModelConverter as ChannelConverter;
            while (channelDomainModelToChannelModelConverter == null && channelDataModelToChannelDomainModelConverter is IDecorator<IConverter<IChannel, IChannelDataModel>>)
            {
                IDecorator<IConverter<IChannel, IChannelDataModel>> decorator = (IDecorator<IConverter<IChannel, IChannelDataModel>>)channelDataModelToChannelDomainModelConverter;
                channelDataModelToChannelDomainModelConverter = decorator.DecoratedObject;
                channelDomainModelToChannelModelConverter = channelDataModelToChannelDomainModelConverter as ChannelConverter;
            }
            if (channelDomainModelToChannelModelConverter != null)
            {
                channelDomainModelToChannelModelConverter.GetCurrentAiringCommand = this.IocService.Resolve<ICommand<IChannel, Task<IAiring>>>();
            }

            // For access point
            this.IocService.Resolve<IConverter<HubData, IList<IAccessPoint>>>().ConvertDecorating<IConverter<HubData, IList<IAccessPoint>>, AccessPointConverter>();
        }
        /// <summary>
        /// Finds AiringService inside the registered airing service chain and sets its channel
        /// service. This runs before RegisterTimeoutDomainServices, so the channel service set here
        /// is the instance from before timeout wrapping.
        /// </summary>
        protected virtual void InjectServices()
        {
            this.IocService.Resolve<Bellelin.TV.DomainModelServices.TaskBased.IAiringService>(null, true).ConvertDecorating<Bellelin.TV.DomainModelServices.TaskBased.IAiringService, AiringService>().ChannelService = this.IocService.Resolve<IChannelService>(null, true);
        }
        /// <summary>
        /// The defaults register NoLoggingService for both string logs and exception logs.
        /// Overriding the GetConcreteTypesOf methods changes the implementation and keeps the
        /// registration call as it is.
        /// </summary>
        protected virtual void RegisterLogService()
        {
            this.RegisterLogService(null, GetConcreteTypesOfILogService());
        }
        /// <summary>
        /// A null key makes this the unnamed registration, which resolves without a key elsewhere
        /// in this class.
        /// </summary>
        protected virtual void RegisterLogService(string key, params Type[] concreteTypes)
        {
            this.IocService.RegisterType<ILogService<String>>(key, true, concreteTypes);
        }
        protected virtual Type[] GetConcreteTypesOfILogService()
        {
            return new Type[] { typeof(Bellelin.TV.Application.Services.NoLoggingService) };
        }
        /// <summary>
        /// Exception logs follow the same pattern as string logs, under
        /// ILogService&lt;Exception&gt;.
        /// </summary>
        protected virtual void RegisterCrashLogService()
        {
            this.RegisterCrashLogService(null, GetConcreteTypesOfILogServiceException());
        }
        protected virtual void RegisterCrashLogService(string key, params Type[] concreteTypes)
        {
            this.IocService.RegisterType<ILogService<Exception>>(key, true, concreteTypes);
        }
        protected virtual Type[] GetConcreteTypesOfILogServiceException()
        {
            return new Type[] { typeof(Bellelin.TV.Application.Services.NoLoggingService) };
        }

        /// <summary>
        /// Marked obsolete but still called from RegisterComponents. The default type adapts the
        /// value storage and provider interfaces to the settings storage interface.
        /// </summary>
        [Obsolete("2019-04-18 Use the RegisterStringStorage and RegisterStringProvider instead")]
        protected virtual void RegisterSettingsStorageProviderStringString()
        {
            this.RegisterSettingsStorageProviderStringString(null, GetConcreteTypesOfISettingsStorageProviderStringString());
        }
        [Obsolete("2019-04-18 Use the RegisterStringStorage and RegisterStringProvider instead")]
        protected virtual void RegisterSettingsStorageProviderStringString(string key, params Type[] concreteTypes)
        {
            // Registers by type, so the container builds the concrete class when the interface is
            // resolved.
            _ioCContainer.RegisterType(typeof(ISettingsStorageProvider<string, string>), key, true, concreteTypes);
        }
        [Obsolete("2019-04-18 Use the GetConcreteInstanceOfStringStorage and GetConcreteInstanceOfStringProvider instead")]
        protected virtual Type[] GetConcreteTypesOfISettingsStorageProviderStringString()
        {
            return new Type[] { typeof(ValueStorageAndProviderToSettingsStorageProviderAdapter<string, string>) };
        }

        /// <summary>
        /// Registers a resolved instance, not a type, so every consumer of IValueStorage&lt;string,
        /// string&gt; shares the object resolved here.
        /// </summary>
        protected virtual void RegisterStringStorage(IIocService iocService)
        {
            this.RegisterStringStorage(iocService, null, this.GetConcreteInstanceOfStringStorage());
        }
        private void RegisterStringStorage(IIocService iocService, string key, IValueStorage<string, string> concreteInstance)
        {
            iocService.RegisterInstance<IValueStorage<string, string>>(concreteInstance, key, true);
        }
        /// <summary>
        /// The string storage and the string provider come from two separate resolves of the same
        /// adapter type. Whether they are the same object depends on how the container creates that
        /// type.
        /// </summary>
        protected virtual IValueStorage<string, string> GetConcreteInstanceOfStringStorage()
        {
            return _ioCContainer.Resolve<SettingsStorageProviderToValueStorageAndProviderAdapter<string, string>>(null, true);
        }

        /// <summary>
        /// Registers the string provider as a single instance, in the same way as the string
        /// storage above.
        /// </summary>
        protected virtual void RegisterStringProvider(IIocService iocService)
        {
            this.RegisterStringProvider(iocService, null, this.GetConcreteInstanceOfStringProvider());
        }
        private void RegisterStringProvider(IIocService iocService, string key, Bellelin.Core.Providers.IValueProvider<string, string> concreteInstance)
        {
            iocService.RegisterInstance<Bellelin.Core.Providers.IValueProvider<string, string>>(concreteInstance, key, true);
        }
        protected virtual Bellelin.Core.Providers.IValueProvider<string, string> GetConcreteInstanceOfStringProvider()
        {
            return _ioCContainer.Resolve<SettingsStorageProviderToValueStorageAndProviderAdapter<string, string>>(null, true);
        }
        /// <summary>
        /// Builds a CommandFactory and lets it register the commands into the container.
        /// InjectCommands depends on this having run.
        /// </summary>
        protected virtual void RegisterCommands()
        {
            this.CreateCommandFactory().Register(_ioCContainer);
        }
        protected virtual CommandFactory CreateCommandFactory()
        {
            return new CommandFactory(_ioCContainer);
        }
        /// <summary>
        /// Every feature Register method below follows this pattern: create the initializer through
        /// its overridable factory, call Initialize, and return the task so RegisterComponents can
        /// await it before the next step.
        /// </summary>
        protected virtual Task RegisterBoot()
        {
            return this.CreateBootInitializer().Initialize();
        }
        protected virtual BootInitializer CreateBootInitializer()
        {
            return new BootInitializer(_ioCContainer);
        }
        protected virtual Task RegisterAuthentication()
        {
            return this.CreateAuthenticationInitializer().Initialize();
        }
        /// <summary>
        /// RegisterComponents awaits this before the file storage, network and location
        /// registrations that follow it.
        /// </summary>
        protected virtual Task RegisterTimeDeviationController()
        {
            return this.CreateTimeDeviationControllerInitializer().Initialize();
        }
        protected virtual TimeDeviationControllerInitializer CreateTimeDeviationControllerInitializer()
        {
            return new TimeDeviationControllerInitializer(_ioCContainer);
        }
        protected virtual Task RegisterAVR()
        {
            return this.CreateAVRInitializer().Initialize();
        }
        protected virtual AVRInitializer CreateAVRInitializer()
        {
            return new AVRInitializer(_ioCContainer);
        }
        protected virtual Task RegisterDiagnosticLogging()
        {
            return this.CreateDiagnosticLoggingInitializer().Initialize();
        }
        protected virtual DiagnosticLoggingInitializer CreateDiagnosticLoggingInitializer()
        {
            return new DiagnosticLoggingInitializer(_ioCContainer);
        }
        /// <summary>
        /// Marked obsolete but still called from RegisterComponents, with DeviceInformationProvider
        /// as the default type.
        /// </summary>
        [Obsolete("2019-02-20 use the method in the BTAInitializer")]
        protected virtual void RegisterDeviceInformationProvider(IIocService iocService)
        {
            this.RegisterDeviceInformationProvider(iocService, null, GetConcreteTypesOfIDeviceInformationProvider());
        }
        [Obsolete("2019-02-20 use the method in the BTAInitializer")]
        protected virtual void RegisterDeviceInformationProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterType<IDeviceInformationProvider>(key, true, concreteTypes);
        }
        [Obsolete("2019-02-20 use the method in the BTAInitializer")]
        protected virtual Type[] GetConcreteTypesOfIDeviceInformationProvider()
        {
            return new Type[] { typeof(DeviceInformationProvider) };
        }
        protected virtual Task RegisterBackgroundProcessOrchestrator()
        {
            // The array passed in holds whatever was added to the shared runnables list, plus the
            // two managers that GetBackgroundRunnables appends.
            return this.CreateBackgroundProcessOrchestratorInitializer().Initialize(GetBackgroundRunnables(_ioCContainer));
        }
        protected virtual BackgroundProcessInitializer CreateBackgroundProcessOrchestratorInitializer()
        {
            return new BackgroundProcessInitializer(_ioCContainer);
        }
        /// <summary>
        /// A new empty list registered as an instance, so every resolve returns this same list
        /// object and additions from any initializer end up in it.
        /// </summary>
        protected virtual void RegisterBackGroundRunnables(IIocService ioCContainer)
        {
            ioCContainer.RegisterInstance<IList<IRunnable>>(new List<IRunnable>());
        }
        /// <summary>
        /// Appends the streaming session manager and the heartbeat manager to the shared list, then
        /// copies the list to an array. Because the list itself is changed, each further call
        /// appends the two managers again.
        /// </summary>
        protected virtual IRunnable[] GetBackgroundRunnables(IIocService iocContainer)
        {
            IList<IRunnable> result = iocContainer.Resolve<IList<IRunnable>>();
            result.Add(iocContainer.Resolve<StreamingSessionManager>(null, true));
            result.Add(iocContainer.Resolve<HeartBeatManager>(null, true));
            // ToArray takes a copy, so runnables added to the list afterwards are not passed to
            // the orchestrator.
            return result.ToArray();
        }
        /// <summary>
        /// Obsolete alias that forwards to RegisterBTA.
        /// </summary>
        [Obsolete("2019-02-20 use RegisterBTA instead.")]
        protected virtual Task IntegrateBTA()
        {
            return this.RegisterBTA();
        }
        protected virtual Task RegisterBTA()
        {
            return this.CreateBTAInitializer().Initialize();
        }
        protected virtual BTAInitializer CreateBTAInitializer()
        {
            return new BTAInitializer(_ioCContainer);
        }
        protected virtual Task RegisterCDN()
        {
            return this.CreateCDNInitializer().Initialize();
        }
        protected virtual CDNInitializer CreateCDNInitializer()
        {
            return new CDNInitializer(_ioCContainer);
        }
        protected virtual Task RegisterSports()
        {
            return this.CreateSportsInitializer().Initialize();
        }
        protected virtual SportsInitializer CreateSportsInitializer()
        {
            return new SportsInitializer(_ioCContainer);
        }
        protected virtual Task RegisterConverters()
        {
            return this.CreateConvertersInitializer().Initialize();
        }
        protected virtual ConvertersInitializer CreateConvertersInitializer()
        {
            return new ConvertersInitializer(_ioCContainer);
        }
        protected virtual Task RegisterUserServices()
        {
            return this.CreateUserServicesInitializer().Initialize();
        }
        protected virtual UserServicesInitializer CreateUserServicesInitializer()
        {
            return new UserServicesInitializer(_ioCContainer);
        }
        protected virtual Task RegisterAccountServices()
        {
            return this.CreateAccountServicesInitializer().Initialize();
        }
        protected virtual AccountServicesInitializer CreateAccountServicesInitializer()
        {
            return new AccountServicesInitializer(_ioCContainer);
        }
        protected virtual Task RegisterCatalogServices()
        {
            return this.CreateCatalogServicesInitializer().Initialize();
        }
        protected virtual CatalogServicesInitializer CreateCatalogServicesInitializer()
        {
            return new CatalogServicesInitializer(_ioCContainer);
        }
        protected virtual Task RegisterParentalControlServices()
        {
            return this.CreateParentalControlServicesInitializer().Initialize();
        }
        protected virtual ParentalControlServicesInitializer CreateParentalControlServicesInitializer()
        {
            return new ParentalControlServicesInitializer(_ioCContainer);
        }
        protected virtual Task RegisterPaymentSettingsManagementServices()
        {
            return this.CreatePaymentSettingsManagementServicesInitializer().Initialize();
        }
        protected virtual PaymentSettingsManagementServiceInitializer CreatePaymentSettingsManagementServicesInitializer()
        {
            return new PaymentSettingsManagementServiceInitializer(_ioCContainer);
        }
        protected virtual Task RegisterSwimLaneServices()
        {
            return this.CreateSwimLaneServicesInitializer().Initialize();
        }
        protected virtual SwimLaneServicesInitializer CreateSwimLaneServicesInitializer()
        {
            return new SwimLaneServicesInitializer(_ioCContainer);
        }
        protected virtual Task RegisterConsentManagementServices()
        {
            return this.CreateConsentManagementServicesInitializer().Initialize();
        }
        protected virtual ConsentManagementServicesInitializer CreateConsentManagementServicesInitializer()
        {
            return new ConsentManagementServicesInitializer(_ioCContainer);
        }
        protected virtual Task RegisterDeviceServices()
        {
            return this.CreateDeviceServicesInitializer().Initialize();
        }
        protected virtual DeviceServicesInitializer CreateDeviceServicesInitializer()
        {
            return new DeviceServicesInitializer(_ioCContainer);
        }
        protected virtual Task RegisterChannelServices()
        {
            return this.CreateChannelServicesInitializer().Initialize();
        }
        protected virtual ChannelServicesInitializer CreateChannelServicesInitializer()
        {
            return new ChannelServicesInitializer(_ioCContainer);
        }
        protected virtual Task RegisterAiringServices()
        {
            return this.CreateAiringServicesInitializer().Initialize();
        }
        protected virtual AiringServicesInitializer CreateAiringServicesInitializer()
        {
            return new AiringServicesInitializer(_ioCContainer);
        }
        protected virtual Task RegisterConfigurationServices()
        {
            return this.CreateConfigurationServicesInitializer().Initialize();
        }
        protected virtual ConfigurationServicesInitializer CreateConfigurationServicesInitializer()
        {
            return new ConfigurationServicesInitializer(_ioCContainer);
        }
        protected virtual Task RegisterRecordingServices()
        {
            return this.CreateRecordingServicesInitializer().Initialize();
        }
        protected virtual RecordingServicesInitializer CreateRecordingServicesInitializer()
        {
            return new RecordingServicesInitializer(_ioCContainer);
        }
        protected virtual Task RegisterSearchServices()
        {
            return this.CreateSearchServicesInitializer().Initialize();
        }
        protected virtual SearchServicesInitializer CreateSearchServicesInitializer()
        {
            return new SearchServicesInitializer(_ioCContainer);
        }
        protected virtual Task RegisterSearch()
        {
            return this.CreateSearchInitializer().Initialize();
        }
        protected virtual SearchInitializer CreateSearchInitializer()
        {
            return new SearchInitializer(_ioCContainer);
        }
        protected virtual Task RegisterSeriesServices()
        {
            return this.CreateSeriesServicesInitializer().Initialize();
        }
        protected virtual SeriesServicesInitializer CreateSeriesServicesInitializer()
        {
            return new SeriesServicesInitializer(_ioCContainer);
        }
        protected virtual Task RegisterProgramServices()
        {
            return this.CreateProgramServicesInitializer().Initialize();
        }
        protected virtual ProgramServicesInitializer CreateProgramServicesInitializer()
        {
            return new ProgramServicesInitializer(_ioCContainer);
        }
        protected virtual Task RegisterVODCatalogServices()
        {
            return this.CreateVODCatalogServicesInitializer().Initialize();
        }
        protected virtual VODCatalogServicesInitializer CreateVODCatalogServicesInitializer()
        {
            return new VODCatalogServicesInitializer(_ioCContainer);
        }
        protected virtual Task RegisterRentingServices()
        {
            return this.CreateRentingServicesInitializer().Initialize();
        }
        protected virtual RentingServicesInitializer CreateRentingServicesInitializer()
        {
            return new RentingServicesInitializer(_ioCContainer);
        }
        protected virtual Task RegisterSubscriptionService()
        {
            return this.CreateSubscriptionServiceInitializer().Initialize();
        }
        protected virtual SubscriptionServiceInitializer CreateSubscriptionServiceInitializer()
        {
            return new SubscriptionServiceInitializer(_ioCContainer);
        }
        protected virtual Task RegisterAppRegistryServices()
        {
            return this.CreateAppRegistryServicesInitializer().Initialize();
        }
        protected virtual AppRegistryServiceInitializer CreateAppRegistryServicesInitializer()
        {
            return new AppRegistryServiceInitializer(_ioCContainer);
        }
        protected virtual Task RegisterShowCaseServices()
        {
            return this.CreateShowCaseServicesInitializer().Initialize();
        }
        protected virtual ShowCaseServicesInitializer CreateShowCaseServicesInitializer()
        {
            return new ShowCaseServicesInitializer(_ioCContainer);
        }
        protected virtual Task RegisterStreamingServices()
        {
            return this.CreateStreamingServicesInitializer().Initialize();
        }
        protected virtual StreamingServicesInitializer CreateStreamingServicesInitializer()
        {
            return new StreamingServicesInitializer(_ioCContainer);
        }
        /// <summary>
        /// Uses the abstract CreatePlayerInitializer, so each subclass supplies the players.
        /// </summary>
        protected virtual Task RegisterPlayers()
        {
            return CreatePlayerInitializer().Initialize();
        }
        protected virtual Task RegisterSubscriptionServices()
        {
            return this.CreateSubscriptionServicesInitializer().Initialize();
        }
        protected virtual SubscriptionServicesInitializer CreateSubscriptionServicesInitializer()
        {
            return new SubscriptionServicesInitializer(_ioCContainer);
        }
        protected virtual Task RegisterAppRatingServices()
        {
            return this.CreateAppRatingInitializer().Initialize();
        }
        protected virtual AppRatingInitializer CreateAppRatingInitializer()
        {
            return new AppRatingInitializer(_ioCContainer);
        }
        protected virtual Task RegisterFiltersProviders()
        {
            return this.CreateFiltersInitializer().Initialize();
        }
        protected virtual FiltersInitializer CreateFiltersInitializer()
        {
            return new FiltersInitializer(_ioCContainer);
        }
        protected virtual Task RegisterUiServices()
        {
            return this.CreateUiServiceInitializer().Initialize();
        }
        protected virtual UiServiceInitializer CreateUiServiceInitializer()
        {
            return new UiServiceInitializer(_ioCContainer);
        }
        /// <summary>
        /// Unlike most feature initializers, this one is called synchronously and
        /// RegisterComponents does not await it.
        /// </summary>
        protected virtual void RegisterHeartBeatServices()
        {
            this.CreateHeartBeatInitializer().Initialize();
        }
        protected virtual HeartBeatInitializer CreateHeartBeatInitializer()
        {
            return new HeartBeatInitializer(_ioCContainer);
        }
        protected virtual Task RegisterDataCollectionServices()
        {
            return this.CreateDataCollectionServicesInitializer().Initialize();
        }
        protected virtual DataCollectionServicesInitializer CreateDataCollectionServicesInitializer()
        {
            return null;          
        }
        protected virtual Task RegisterEventBusServices()
        {
            return this.CreateEventBusServicesInitializer().Initialize();
        }
        /// <summary>
        /// The event bus initializer receives the container through IocService, the same object the
        /// other initializers receive through _ioCContainer.
        /// </summary>
        protected virtual EventBusInitializer CreateEventBusServicesInitializer()
        {
            return new EventBusInitializer(this.IocService);
        }
        /// <summary>
        /// The client is registered as one instance, so every component that resolves IHttpClient
        /// shares this chain and its cookie handling.
        /// </summary>
        protected virtual void RegisterNativeHTTPClient(IIocService iocService)
        {
            iocService.RegisterInstance<IHttpClient>(CreateDefaultHTTPClient());
        }
        /// <summary>
        /// Builds the innermost client and ties cookie clearing to client resets. The cookie store
        /// registered earlier is wrapped twice: first in an adapter that exposes a System.Net
        /// CookieContainer to the handler, then in a notifying store that raises an event after
        /// each store call.
        /// </summary>
        protected virtual IHttpClient CreateNativeHttpClient()
        {
            ICookieStore cookieStore = IocService.Resolve<ICookieStore>();
            System_Net_CookieContainer_CookieStore_Adapter cookieContainerAdapter = new System_Net_CookieContainer_CookieStore_Adapter(cookieStore);
            NotifyingCookieStore container = new NotifyingCookieStore(cookieContainerAdapter);
            // Registering the notifying store in place of the original means later resolves get
            // the wrapper. A ClearCookies call made through the container's store then triggers
            // the reset below.
            this.IocService.RegisterInstance<ICookieStore>(container);
            // The client gets a factory instead of a handler, so a reset can build a new handler.
            // Each handler is built with the adapter's cookie container.
            System_Net_Http_HttpClient_HttpClient_WithMessageHandlerWithFunction nativeUserAgent = new System_Net_Http_HttpClient_HttpClient_WithMessageHandlerWithFunction(() => this.CreateNativeHTTPClientHandler(cookieContainerAdapter.CookieContainer));
            container.AfterEventExecution += delegate (object sender, CookieActionEventArgs args)
            {
                // Only a ClearCookies call with no parameters resets the client. Other store
                // calls, and ClearCookies calls with parameters, leave it untouched.
                if (args.parameters == null && args.MethodName == nameof(ICookieStore.ClearCookies))
                {
                    nativeUserAgent.ResetHttpClient();
                }
            };
            // Records a reset for this client so ResetHttpClients can reach it too.
            this._ResetHttpClientFunctions.Add(() => nativeUserAgent.ResetHttpClient());
            return nativeUserAgent;
        }
        /// <summary>
        /// The default handler shares cookies through the given container. Override this to change
        /// other handler options.
        /// </summary>
        protected virtual HttpMessageHandler CreateNativeHTTPClientHandler(CookieContainer cookieContainer)
        {
            return new HttpClientHandler() { CookieContainer = cookieContainer };
        }
        /// <summary>
        /// Wraps the native client from the inside out: timeout, optional tracing, User-Agent
        /// header, authorization header, then performance monitoring. Each step wraps the previous
        /// result, so the last wrapper applied is the outermost object returned to callers.
        /// </summary>
        protected virtual IHttpClient CreateDefaultHTTPClient()
        {
            IHttpClient result = this.CreateNativeHttpClient();

            // Adds the timeout
            ILogService<TaskTimeoutException> logService = this.IocService.Resolve<ILogService<TaskTimeoutException>>();
            // Named resolve using the HTTP timeout key. The same TaskTimeoutException log service
            // type is used by the domain service timeout wrappers.
            IValueProvider<TimeSpan> timeoutTimeProvider = this.IocService.Resolve<IValueProvider<TimeSpan>>(ApplicationInitializerBase.TIMEOUT_TIME_HTTP_PROVIDER);
            result = result.WrapTimeoutHttpClient(timeoutTimeProvider, logService);

            //Add tracing
            ILogService<string> tracingService = this._ioCContainer.Resolve<ILogService<string>>();
            // Tracing is added only when a string log service resolves. That is whatever
            // RegisterLogService registered, NoLoggingService unless a subclass overrides it.
            if (tracingService != null)
            {
                result = new TracingUserAgent(result, tracingService);
            }

            // Adds the user agent header
            result = new UserAgentHeaderSettingUserAgent(result, CreateUserAgentHeaderValueProvider());
            //authorizationheader
            result = new HeaderSettingUserAgent<AuthorizationHeader>(result, CreateAuthorizationHeaderValueProvider());

            // Adds the performance monitoring intervention
            // We have to do this explicitly like that to prevent the logger from being resolved too soon.
            result = new InterveningUserAgent(result, new HttpPerfMonInterventionHandler(new Lazy<Bellelin.Core.Diagnostics.TaskBased.ILogService<PerformanceMetric>>(() => _ioCContainer.Resolve<Bellelin.Core.Diagnostics.TaskBased.ILogService<PerformanceMetric>>())));

            // From outside in, the returned chain is: performance intervention, authorization
            // header, User-Agent header, tracing if present, timeout, native client.
            return result;
        }
        /// <summary>
        /// The lambda computes the header for each request, so a token refreshed after startup is
        /// used without rebuilding the client chain.
        /// </summary>
        protected virtual IValueProvider<HttpRequest, AuthorizationHeader> CreateAuthorizationHeaderValueProvider()
        {
            return new ValueProvider<HttpRequest, AuthorizationHeader>((HttpRequest req) =>
            {
                // First check if the x-authentication header has not been explicitely set
                if (req.Headers.FirstOrDefault((HttpHeader header) => header is AuthorizationHeader) != null)
                {
                    return null; // Don't add the default x-Authentication header
                }

                // Get the access token
                OAuth2AuthorizationSuccessResponse accessToken;
                {
                    // The token provider is resolved on every request, so it need not be
                    // registered when the client is built. A missing provider or a null value
                    // gives no header.
                    var token = this.IocService.Resolve<Bellelin.Core.Providers.IValueProvider<OAuth2AuthorizationResponse>>()?.GetValue();
                    // Any response that is not an OAuth2AuthorizationSuccessResponse, such as an
                    // error response, also gives no header.
                    if ((accessToken = token as OAuth2AuthorizationSuccessResponse) == null)
                    {
                        return null; // Don't add the default x-Authentication header
                    }
                }

                // Create the new access token
                AuthorizationHeader ah = new AuthorizationHeader()
                {
                    FieldValue = $"Bearer {accessToken.AccessToken}"
                };
                // For an access token "abc123", the field value is "Bearer abc123".
                return ah;
            });
        }
        /// <summary>
        /// Obsolete but public. It resets every client created through CreateNativeHttpClient on
        /// this initializer, in creation order; with no clients created it does nothing.
        /// </summary>
        [Obsolete("2019-02-20 this method should not be used like this anymore.")]
        public virtual void ResetHttpClients()
        {
            foreach (Action resetHttpClientFunction in this._ResetHttpClientFunctions)
            {
                resetHttpClientFunction();
            }
        }
        protected virtual void RegisterEventAggregator(IIocService iocService)
        {
            this.RegisterEventAggregator(iocService, null, this.GetConcreteTypesOfIEventAggregator());
        }
        protected virtual void RegisterEventAggregator(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Registered as a singleton, so all publishers and subscribers resolve the same
            // aggregator.
            iocService.RegisterSingletonType<IEventAggregator>(key, true, concreteTypes);
        }
        protected virtual Type[] GetConcreteTypesOfIEventAggregator()
        {
            return new Type[] { typeof(EventAggregator) };
        }
        /// <summary>
        /// Obsolete in favour of the event bus initializer, but still called from
        /// RegisterComponents right after the event aggregator registration.
        /// </summary>
        [Obsolete("2019-05-06 use the EventBusInitializer instead.")]
        protected virtual void RegisterPublishSubscribe(IIocService iocService)
        {
            this.RegisterPublishSubscribe(iocService, null, this.GetConcreteInstanceOfIPublishSubscribe());
        }
        [Obsolete("2019-05-06 use the EventBusInitializer instead.")]
        protected virtual void RegisterPublishSubscribe(IIocService iocService, string key, IPublishSubscribe instance)
        {
            iocService.RegisterInstance<IPublishSubscribe>(instance, key, true);
        }
        [Obsolete("2019-05-06 use the EventBusInitializer instead.")]
        protected virtual IPublishSubscribe GetConcreteInstanceOfIPublishSubscribe()
        {
            // Resolves the concrete adapter from the container, so the container fills its
            // constructor dependencies.
            return IocService.Resolve<PublishSubscribeAdapter>(null, true);
        }
        /// <summary>
        /// The provider comes from the abstract factory and is registered as a single instance.
        /// </summary>
        protected virtual void RegisterSystemInformationProvider(IIocService iocService)
        {
            this.RegisterSystemInformationProvider(iocService, null, this.CreateSystemInformationProvider());
        }
        protected virtual void RegisterSystemInformationProvider(IIocService iocService, string key, IReadOnlySystemInformationProvider concreteInstance)
        {
            iocService.RegisterInstance<IReadOnlySystemInformationProvider>(concreteInstance, key, true);
        }
        protected virtual void RegisterNetworkInformationProvider(IIocService iocService)
        {
            this.RegisterNetworkInformationProvider(iocService, null, this.CreateNetworkInformationProvider());
        }
        protected virtual void RegisterNetworkInformationProvider(IIocService iocService, string key, INetworkInformationReadOnlyProvider concreteInstance)
        {
            iocService.RegisterInstance<INetworkInformationReadOnlyProvider>(concreteInstance, key, true);
        }
        protected virtual void RegisterFileStorageProvider(IIocService iocService)
        {
            this.RegisterFileStorageProvider(iocService, null, this.CreateFileStorageProvider());
        }
        protected virtual void RegisterFileStorageProvider(IIocService iocService, string key, IAsyncFileStorageProvider concreteInstance)
        {
            iocService.RegisterInstance<IAsyncFileStorageProvider>(concreteInstance, key, true);
        }
        protected virtual void RegisterGeoLocationService(IIocService iocService)
        {
            this.RegisterGeoLocationService(iocService, null, this.CreateGeoLocationService());
        }
        protected virtual void RegisterGeoLocationService(IIocService iocService, string key, IGeoLocationService concreteInstance)
        {
            iocService.RegisterInstance<IGeoLocationService>(concreteInstance, key, true);
        }
        /// <summary>
        /// The instance from the abstract factory is registered without a key. Do not confuse it
        /// with the BTA ClientProfile provider registered separately below under another generic
        /// type.
        /// </summary>
        protected virtual void RegisterApplicationClientProfileProvider()
        {
            this._ioCContainer.RegisterInstance<IValueProvider<Bellelin.TV.Application.Models.ClientProfile>>(CreateApplicationClientProfileProvider());
        }
        /// <summary>
        /// register method for network connection type provider
        /// </summary>
        /// <param name="iocContainer"></param>
        protected virtual void RegisterNetworkConnectionTypeProvider(IIocService iocContainer)
        {
            this.RegisterNetworkConnectionTypeProvider(iocContainer, null, this.GetConcreteInstanceOfNetworkConnectionTypeProvider());
        }
        /// <summary>
        /// register method for network connection type provider
        /// </summary>
        /// <param name="iocContainer"></param>
        /// <param name="key"></param>
        /// <param name="concreteTypes"></param>
        protected virtual void RegisterNetworkConnectionTypeProvider(IIocService iocContainer, string key, params Type[] concreteTypes)
        {
            // Singleton registration, so every consumer shares one connection type provider.
            iocContainer.RegisterSingletonType<IValueProvider<NetworkConnectionType>>(key, true, concreteTypes);
        }
        /// <summary>
        /// GetConcreteInstanceOfNetworkConnectionTypeProvider
        /// </summary>
        /// <returns></returns>
        protected virtual Type[] GetConcreteInstanceOfNetworkConnectionTypeProvider()
        {
            return new Type[] { typeof(NetworkConnectionTypeProvider) };
        }

        protected virtual void RegisterClientProfileProvider(IIocService iocContainer)
        {
            this.RegisterClientProfileProvider(iocContainer, null, this.GetConcreteInstanceOfReadOnlyClientProfileProvider());
        }
        protected virtual void RegisterClientProfileProvider(IIocService iocContainer, string key, Type[] concreteTypes)
        {
            // Uses the BTA model ClientProfile type, which differs from the application
            // ClientProfile registered by RegisterApplicationClientProfileProvider.
            iocContainer.RegisterSingletonType<IValueProvider<Bellelin.TV.BTAIntegration.Model.ClientProfile>>(key, true, concreteTypes);
        }
        protected virtual Type[] GetConcreteInstanceOfReadOnlyClientProfileProvider()
        {
            return new Type[] { typeof(ReadOnlyClientProfileProvider) };
        }
        /// <summary>
        /// Registered under MacAddressProviderKey. Without the key it would collide with the other
        /// IValueProvider&lt;string&gt; registrations, such as the SoC id provider.
        /// </summary>
        protected virtual void RegisterMacAddressProvider(IIocService iocContainer)
        {
            this.RegisterMacAddressProvider(iocContainer, MacAddressProviderKey, this.CreateMacAddressProvider());
        }
        protected virtual void RegisterMacAddressProvider(IIocService iocContainer, string key, IValueProvider<string> macAddressProvider)
        {
            iocContainer.RegisterInstance<IValueProvider<string>>(macAddressProvider, key, true);
        }
        /// <summary>
        /// The default returns a provider whose value is null. Platforms that can read the address
        /// override this method.
        /// </summary>
        protected virtual IValueProvider<string> CreateMacAddressProvider()
        {
            return new ValueProvider<string>(() => null);
        }
        /// <summary>
        /// Registered under SocIdProviderKey, for the same reason as the MAC address provider.
        /// </summary>
        protected virtual void RegisterSocIdProvider(IIocService iocService)
        {
            this.RegisterSocIdProvider(iocService, SocIdProviderKey, this.CreateSocIdProvider());
        }
        protected virtual void RegisterSocIdProvider(IIocService iocService, string key, IValueProvider<string> socIdProvider)
        {
            iocService.RegisterInstance<IValueProvider<string>>(socIdProvider, key, true);
        }
        /// <summary>
        /// The default provider yields null, as with the MAC address.
        /// </summary>
        protected virtual IValueProvider<string> CreateSocIdProvider()
        {
            return new ValueProvider<string>(() => null);
        }
        protected virtual void RegisterLanguageProvider(IIocService iocContainer)
        {
            this.RegisterLanguageProvider(iocContainer, null);
        }
        protected virtual void RegisterLanguageProvider(IIocService iocContainer, string key)
        {
            iocContainer.RegisterType<IValueProvider<VODCatalog.API.Language>>(new Type[] { typeof(LanguageProvider) });
        }
        protected virtual void RegisterServerProvider(IIocService iocService)
        {
            this.RegisterServerProvider(iocService, null, this.CreateServerProvider());
        }
        protected virtual void RegisterServerProvider(IIocService iocService, string key, IValueProvider<ServerType, Server> concreteInstance)
        {
            iocService.RegisterInstance<IValueProvider<ServerType, Server>>(concreteInstance, key, true);
        }
        /// <summary>
        /// Both dependencies are wrapped in Lazy, so they are resolved on first use rather than
        /// now. This registration runs before RegisterConfigurationServices, and resolving the
        /// configuration service directly here would come too early.
        /// </summary>
        protected virtual IValueProvider<ServerType, Server> CreateServerProvider()
        {
            return new CachingServerProvider(new Lazy<IConfigurationService>(() => this._ioCContainer.Resolve<IConfigurationService>(null, true)),
                                             new Lazy<IValueProvider<Fc_ClientType>>(() => this._ioCContainer.Resolve<IValueProvider<Fc_ClientType>>(null, true)));
        }
        protected virtual void RegisterImageSourcesForAiringProvider(IIocService iocService)
        {
            this.RegisterImageSourcesForAiringProvider(iocService, null, this.CreateImageSourcesForAiringProvider());
        }
        protected virtual void RegisterImageSourcesForAiringProvider(IIocService iocService, string key, IValueProvider<IAiringDataModel, IReadOnlyCollection<ImageSource>> concreteInstance)
        {
            iocService.RegisterInstance<IValueProvider<IAiringDataModel, IReadOnlyCollection<ImageSource>>>(concreteInstance, key, true);
        }
        /// <summary>
        /// Resolves a concrete provider type from the container, so the container fills its
        /// constructor dependencies.
        /// </summary>
        protected virtual IValueProvider<IAiringDataModel, IReadOnlyCollection<ImageSource>> CreateImageSourcesForAiringProvider()
        {
            return this.IocService.Resolve<AiringImageSourcesProvider>(null, true);
        }
        protected virtual void RegisterMediaStreamingProfilesProvider(IIocService iocService)
        {
            this.RegisterMediaStreamingProfilesProvider(iocService, null, GetConcreteTypesOfMediaStreamingProfilesProvider());
        }
        protected virtual void RegisterMediaStreamingProfilesProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Singleton registration of the streaming profiles provider, with
            // MediaStreamingProfilesProvider as the default type.
            iocService.RegisterSingletonType<Bellelin.Core.Providers.IValueProvider<IEnumerable<MediaStreamingProfileType>>>(key, true, concreteTypes);
        }
        protected virtual Type[] GetConcreteTypesOfMediaStreamingProfilesProvider()
        {
            return new Type[] { typeof(MediaStreamingProfilesProvider) };
        }
        protected virtual void RegisterAppNameProvider(IIocService iocContainer)
        {
            this.RegisterAppNameProvider(iocContainer, null, this.CreateAppNameProvider());
        }
        protected virtual void RegisterAppNameProvider(IIocService iocContainer, string key, Bellelin.Core.Providers.IValueProvider<string> appNameProvider)
        {
            iocContainer.RegisterInstance<Bellelin.Core.Providers.IValueProvider<string>>(appNameProvider, key, true);
        }
        /// <summary>
        /// Returns the concrete type. The registration exposes it without a key as the core
        /// IValueProvider&lt;string&gt;.
        /// </summary>
        protected virtual AppNameProvider CreateAppNameProvider()
        {
            return new AppNameProvider();
        }
        /// <summary>
        /// Obsolete overload that forwards to the overload taking the container.
        /// </summary>
        [Obsolete("2019-02-20 use the RegisterReadOnlyLocationProvider(IIocService iocService) instead.")]
        protected virtual void RegisterReadOnlyLocationProvider()
        {
            this.RegisterReadOnlyLocationProvider(this._ioCContainer);
        }
        protected virtual void RegisterReadOnlyLocationProvider(IIocService iocService)
        {
            this.RegisterReadOnlyGeoLocationProvider(iocService, null, this.CreateConcreteInstanceOfGeoLocationProvider());
        }
        protected virtual void RegisterReadOnlyGeoLocationProvider(IIocService iocService, string key, IReadOnlyGeoLocationProvider geoLocationProvider)
        {
            iocService.RegisterInstance<IReadOnlyGeoLocationProvider>(geoLocationProvider, key, true);
        }
        /// <summary>
        /// Wraps the geo-location service in a read-only provider and puts a caching provider with
        /// a 15-minute span around it, using the resolved time service as its clock.
        /// IGeoLocationService and the task-based time service must be registered before this runs.
        /// </summary>
        protected virtual IReadOnlyGeoLocationProvider CreateConcreteInstanceOfGeoLocationProvider()
        {
            IReadOnlyTimeService<Task<DateTime>> timeService = _ioCContainer.Resolve<IReadOnlyTimeService<Task<DateTime>>>(null, true);
            ReadOnlyLocationProvider geoLocationProvider = new ReadOnlyLocationProvider(this.IocService.Resolve<IGeoLocationService>(null, true));
            return new CachingLocationProvider(TimeSpan.FromMinutes(15), timeService, geoLocationProvider);
        }
        [Obsolete("2019-02-20 Use the RegisterNetworkInformationManager(IIocService iocService) instead.")]
        protected virtual void RegisterNetworkInformationManager()
        {
            this.RegisterNetworkInformationManager(this._ioCContainer);
        }
        /// <summary>
        /// Resolves the network information provider at registration time and creates both
        /// converters directly.
        /// </summary>
        protected virtual void RegisterNetworkInformationManager(IIocService iocService)
        {
            _ioCContainer.RegisterInstance<NetworkInformationManager>(new NetworkInformationManager(networkInformationProvider: _ioCContainer.Resolve<INetworkInformationReadOnlyProvider>(), networkLocationConverter: new NetworkLocationConverter(), networkConnectionConverter: new NetworkConnectionConverter()));
        }
        protected virtual void RegisterLastViewedPositionStorageAndProvider(IIocService iocContainer)
        {
            this.RegisterLastViewedPositionStorageAndProvider(iocContainer, null, this.GetConcreteInstanceOfILastViewedPositionStorageAndProvider());
        }
        protected virtual void RegisterLastViewedPositionStorageAndProvider(IIocService iocContainer, string key, params Type[] concreteTypes)
        {
            // One singleton type is registered under both the storage and provider interfaces. The
            // comment in the method below explains why it is registered by type and not resolved.
            iocContainer.RegisterSingletonType<ILastViewedPositionStorage, ILastViewedPositionProvider>(key, true, concreteTypes);
        }
        protected virtual Type[] GetConcreteInstanceOfILastViewedPositionStorageAndProvider()
        {
            // Why dont we do a resolve here?, becaus this would mean an update of ALL contructors of the concrete LastViewedPositionStorage
            return new Type[] { typeof(LastViewedPositionFileStorageProvider) };
        }
        protected virtual void RegisterCookieStore(IIocService iocContainer)
        {
            this.RegisterCookieStore(iocContainer, null, this.GetConcreteInstanceOfICookieStore());
        }
        protected virtual void RegisterCookieStore(IIocService iocContainer, string key, ICookieStore concreteInstance)
        {
            iocContainer.RegisterInstance<ICookieStore>(concreteInstance, key, true);
        }
        /// <summary>
        /// The default is a UniqueCookieNameCookieStore around a plain CookieStore.
        /// CreateNativeHttpClient later wraps this registration further.
        /// </summary>
        protected virtual ICookieStore GetConcreteInstanceOfICookieStore()
        {
            return new UniqueCookieNameCookieStore(new CookieStore());
        }
        [Obsolete("2019-02-20 us the RegisterApplicationSettingsProviders(IIocService iocService) instead")]
        protected virtual void RegisterApplicationSettingsProviders()
        {
            this.RegisterApplicationSettingsProviders(this._ioCContainer);
        }
        /// <summary>
        /// ISettingsProvider is backed by a singleton ApplicationConfigurationProvider.
        /// </summary>
        protected virtual void RegisterApplicationSettingsProviders(IIocService iocService)
        {
            iocService.RegisterSingletonType<ISettingsProvider, ApplicationConfigurationProvider>();
        }
        /// <summary>
        /// A single SynchronizedEnvironmentManager both supplies and stores the environment, so a
        /// value stored through one interface is the value read through the other.
        /// </summary>
        protected virtual void RegisterEnvironmentManager()
        {
            SynchronizedEnvironmentManager environmentManager = this._ioCContainer.Resolve<SynchronizedEnvironmentManager>();

            // The same instance is registered under the environment value provider interface.
            this._ioCContainer.RegisterInstance<IValueProvider<EnvironmentType>, IValueProvider<EnvironmentType>>(environmentManager);
            // It is also registered under both storage interfaces, so all three registrations
            // point to one object.
            this._ioCContainer.RegisterInstance<IEnvironmentStorage, Bellelin.Core.Storage.TaskBased.IValueStorage<EnvironmentType>>(environmentManager);

            // Application must be resolvable at this stage, because this wires environment
            // selection requests to its handler.
            Application application = this._ioCContainer.Resolve<Application>();
            environmentManager.EnvironmentSelectionRequired += application.HandleEnvironmentSelectionRequired;
        }
        protected virtual void RegisterLanguageManager()
        {
            // One LanguageManager singleton serves the language provider, the language value
            // provider and the language storage interfaces.
            this.IocService.RegisterSingletonType<ILanguageProvider, IValueProvider<Selberio.Core.Language>, ILanguageStorage, LanguageManager>();
        }

        /// <summary>
        /// Registers the instance built by the Creates method; the HTTP client chain reaches it
        /// lazily after this point.
        /// </summary>
        protected virtual void RegisterPerformanceLogService(IIocService iocService)
        {
            this.RegisterPerformanceLogService(iocService, null, this.CreatesInstanceOfPerformanceLogService(iocService));
        }

        protected virtual void RegisterPerformanceLogService(IIocService iocService, string key, Bellelin.Core.Diagnostics.TaskBased.ILogService<PerformanceMetric> instance)
        {
            iocService.RegisterInstance<Bellelin.Core.Diagnostics.TaskBased.ILogService<PerformanceMetric>>(instance, key, true);
        }
        
        /// <summary>
        /// The default logs performance metrics to the console, together with the MAC address and
        /// device id providers resolved by key. RegisterMacAddressProvider registers the MAC
        /// address key; "DeviceIdProvider" is resolved by its literal key.
        /// </summary>
        protected virtual Bellelin.Core.Diagnostics.TaskBased.ILogService<PerformanceMetric> CreatesInstanceOfPerformanceLogService(IIocService iocService)
        {
            IValueProvider<String> macAddressProvider = iocService.Resolve<IValueProvider<String>>(ApplicationInitializerBase.MacAddressProviderKey, true);
            IValueProvider<String> devideIdProvider = iocService.Resolve<IValueProvider<String>>("DeviceIdProvider", true);
            return new ConsolePerformanceMetricLogService(macAddressProvider, devideIdProvider);
        }
    }
}
