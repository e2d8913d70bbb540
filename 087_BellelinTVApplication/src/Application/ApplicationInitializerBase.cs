/*
 * Builds the application's dependency graph by registering factories, singletons and keyed values
 * into an IIoCService, then starts background processing. Initialize stores the container, tracing
 * targets and heart-beat flag, runs RegisterComponents, and finally hands the registered runnable
 * list to the background process initializer. RegisterComponents is a fixed sequence of steps:
 * many add a factory lambda, and others build a feature initializer through an overridable Create*
 * method and call its Initialize at once. Factory lambdas resolve their dependencies only when
 * invoked, so ordering matters chiefly for the eager initializers and for the inject steps that
 * patch converters and services already registered. Lazy fields let one object back several
 * interfaces, and tracing wrappers are added around providers and the HTTP client when the
 * matching tracing target is listed.
 */
namespace Bellelin.TV.Application.Application
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;
    using Selberio.Core;
    using Bellelin.BTA.Model;
    using Bellelin.Core.Collections;
    using Bellelin.Core.CommandPattern.TaskBased;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.DecoratorPattern;
    using Bellelin.Core.Diagnostics;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.InversionOfControl;
    using Bellelin.Core.OperationSynchronization.TaskBased;
    using Bellelin.Core.Providers.TaskBased;
    using static Bellelin.Core.RFCs.RFC7231;
    using Bellelin.Core.TimeServices;
    using Bellelin.DeviceManagement;
    using Bellelin.TV.Application.Commands;
    using Bellelin.TV.Application.ContextMappers.IdentifierMapping;
    using Bellelin.TV.Application.HTTP;
    using Bellelin.TV.Application.Initializers;
    using Bellelin.TV.Application.Initializers.D2GoSDK;
    using Bellelin.TV.Application.Initializers.LiveTvService;
    using Bellelin.TV.Application.Initializers.StreamingService;
    using Bellelin.TV.Application.Initializers.Tracing;
    using Bellelin.TV.Application.Initializers.VodService;
    using Bellelin.TV.Application.Models;
    using Bellelin.TV.Application.Providers;
    using Bellelin.TV.Application.Providers.Configuration;
    using Bellelin.TV.Application.Providers.LineNumbers;
    using Bellelin.TV.Application.Services;
    using Bellelin.TV.Application.Services.Reporting;
    using Bellelin.TV.BTAIntegration.Model;
    using Bellelin.TV.BTAIntegration.Services.ConfigurationService;
    using Bellelin.TV.Client.Converters;
    using Bellelin.TV.Client.Models;
    using Bellelin.TV.Core;
    using Bellelin.TV.DataModel;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;
    using Bellelin.TV.DomainModelServices.Performance;
    using Bellelin.TV.IAMIntegration.Application;
    using Bellelin.TV.Model;
    using Bellelin.TV.Model.BEP;
    using Bellelin.TV.NetworkInformation;
    using Bellelin.TV.Services.GeoLocationProvider;
    using Bellelin.TV.Services.GeoLocationService;
    using Bellelin.TV.VODCatalog.API;
    using Core = Bellelin.Core;
    using HTTP1_1 = Bellelin.Core.HTTP1_1;
    using RFC7230 = Bellelin.Core.RFCs.RFC7230;
    using RFC7231 = Bellelin.Core.RFCs.RFC7231;
    using TaskBased = Bellelin.Core.Diagnostics.TaskBased;
    using Language = Bellelin.TV.VODCatalog.API.Language;
    using ClientProfile = Bellelin.TV.Application.Models.ClientProfile;
    using Server = Bellelin.TV.BTAIntegration.Model.Server;

    public abstract partial class ApplicationInitializerBase
    {
        /// <summary>
        /// Keys for keyed registrations. The MAC key is used both to register the MAC address
        /// provider and to resolve it for the performance log service, so changing the value on one
        /// side alone breaks that lookup.
        /// </summary>
        public const string MacAddressProviderKey = "MacAddressProvider";
        /// <summary>
        /// Shared by two registrations of different service types, the asynchronous tuple provider
        /// and its synchronous adapter; the adapter's factory resolves the asynchronous provider
        /// through this same key.
        /// </summary>
        public const string AccountIdAndDeviceIdProviderKey = "AccountIdAndDeviceIdProvider";
        public const string SocIdProviderKey = "SocIdProvider";
        /// <summary>
        /// Looked up by CreateDefaultHTTPClient for the HTTP timeout span; when nothing is
        /// registered under it, a null provider is passed on to the timeout wrapper instead of
        /// failing.
        /// </summary>
        public const string TIMEOUT_TIME_HTTP_PROVIDER = "TIMEOUT_TIME_HTTP_PROVIDER";
        public const string TIMEOUT_TIME_VALUEPROVIDER_PROVIDER = "TIMEOUT_TIME_VALUEPROVIDER_PROVIDER";
        public const string TIMEOUT_TIME_DOMAINSERVICES_PROVIDER = "TIMEOUT_TIME_DOMAINSERVICES_PROVIDER";
        public const string TIMEOUT_TIME_EVENTBUS_PROVIDER = "TIMEOUT_TIME_EVENTBUS_PROVIDER";
        /// <summary>
        /// Key of the provider that returns the client application version as a plain string.
        /// </summary>
        public const string CLIENT_APPLICATION_VERSIONPROVIDER_KEY = "CLIENT_APPLICATION_VERSIONPROVIDER_KEY";
        /// <summary>
        /// Shared by the plain string-token registration and the explicit-provider registration;
        /// the two differ in service type, and each factory builds its own
        /// AuthenticationTokenValueProvider.
        /// </summary>
        public const string AUTHENTICATION_TOKEN_VALUE_PROVIDER_KEY = "AUTHENTICATION_TOKEN_VALUE_PROVIDER_KEY";

        /// <summary>
        /// Lazy Last Position relating members
        /// </summary>
        private Lazy<LanguageManager> _LanguageManager;
        /// <summary>
        /// One decorator instance backs both ILastViewedPositionStorage and
        /// ILastViewedPositionProvider; ExecutionAndPublication makes the file-storage chain get
        /// built once even if both interfaces are first resolved concurrently.
        /// </summary>
        private Lazy<LastViewedPositionStorageProviderDecorator> _LastPositionDecorator;

        /// <summary>
        /// Set by RegisterPlayers near the end of RegisterComponents and read by
        /// OnAfterInitialization; it stays null until RegisterPlayers has run.
        /// </summary>
        private PlayerInitializer _PlayerInitializer;
        /// <summary>
        /// Assigned in RegisterLineNumberComponents after the factories that dereference it are
        /// registered; this works because those factories only run when something is resolved.
        /// </summary>
        private Lazy<LineNumberPersistentStorageProvider> _LazyPersistentLineNumberStorageProvider;
        /// <summary>
        /// The same dispatcher instance serves as the unkeyed IValueStorage&lt;LineNumber&gt; and
        /// as the provider under DispatchingLineNumberProviderKey.
        /// </summary>
        private Lazy<DispatchingLineNumberStorageProvider> _LazyDispatchingLineNumberStorageProvider;



        /// <summary>
        /// Keys of the active, persistent and dispatching line number registrations;
        /// CreateInstanceOfDispatchingLineNumberStorageProvider resolves the four storage and
        /// provider keys to assemble the dispatcher.
        /// </summary>
        public const string ActiveLineNumberProviderKey = "ActiveLineNumberProviderKey";
        public const string ActiveLineNumberStorageKey = "ActiveLineNumberStorageKey";
        public const string PersistentLineNumberProviderKey = "PersistentLineNumberProviderKey";
        public const string PersistentLineNumberStorageKey = "PersistentLineNumberStorageKey";
        public const string DispatchingLineNumberProviderKey = "DispatchingLineNumberProviderKey";

        /// <summary>
        /// The parameterless Lazy constructor creates ActiveLineNumberStorageProvider through its
        /// own parameterless constructor with thread-safe initialization; the active storage
        /// adapter and the active provider adapter both wrap this one instance.
        /// </summary>
        private readonly Lazy<ActiveLineNumberStorageProvider> _LazyActiveLineNumberStorageProvider = new Lazy<ActiveLineNumberStorageProvider>();
        /// <summary>
        /// Maps an operation key to its in-flight selection task, so concurrent selection requests
        /// for the same set of line numbers share one call to the application's selection handler
        /// rather than each prompting separately.
        /// </summary>
        private readonly IConcurrentDictionary<string, Task<LineNumber>> _LineNumberSelectionIsRequiredSynchronizationContext = new ThreadSafeDictionary<string, Task<LineNumber>>();
        /// <summary>
        /// Built on first access of CachingAndSynchronizingSystemInformationProvider;
        /// PublicationOnly lets concurrent first accesses run the factory more than once, and only
        /// the first published provider is kept.
        /// </summary>
        private Lazy<IValueProvider<DeviceManagement.ISystemInformation>> _LazyCachingAndSynchronizingSystemInformationProvider;

        /// <summary>
        /// Key of the managed-thread-id provider that tracing wrappers hand to their trace
        /// listeners; it is registered only inside RegisterTracing.
        /// </summary>
        public const string IOC_KEYNAME_GetCurrentThreadIdProvider = "IOC_KEYNAME_GetCurrentThreadIdProvider";

        /// <summary>
        /// Cached header provider returned by GetUserAgentHeaderValueProvider;
        /// CreateDefaultHTTPClient calls CreateUserAgentHeaderValueProvider directly instead of
        /// reading this field.
        /// </summary>
        private Lazy<IValueProvider<UserAgentHeader>> _UserAgentHeaderValueProvider;

        /// <summary>
        /// Only the Lazy wrappers are created here; nothing is resolved from the container, since
        /// IocService is assigned later by Initialize.
        /// </summary>
        public ApplicationInitializerBase()
        {
            // No factory is passed, so LanguageManager is built through its parameterless
            // constructor on first use; that single instance then backs ILanguageProvider, the
            // language value provider and ILanguageStorage.
            _LanguageManager = new Lazy<LanguageManager>(System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
            _LastPositionDecorator = new Lazy<LastViewedPositionStorageProviderDecorator>(CreateLastViewedPositionStorageDecorator, System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);

            // The lambda calls a virtual method, so a subclass override chooses the header
            // products; it runs on first Value, after construction has finished.
            _UserAgentHeaderValueProvider = new Lazy<IValueProvider<UserAgentHeader>>(() => CreateUserAgentHeaderValueProvider(), System.Threading.LazyThreadSafetyMode.PublicationOnly);
            // Passing this lets the static factory read the abstract
            // CurrentlyUsedDeviceInformationProvider; that read happens on first Value, when the
            // subclass is fully constructed.
            _LazyCachingAndSynchronizingSystemInformationProvider = new Lazy<IValueProvider<DeviceManagement.ISystemInformation>>(() => CreateCachingAndSynchronizingSystemInformationProvider(this), System.Threading.LazyThreadSafetyMode.PublicationOnly);
        }

        /// <summary>
        /// Assigned once in Initialize; every factory and Create* method reads it, so none of them
        /// may run before Initialize.
        /// </summary>
        protected virtual IIoCService IocService { get; private set; }
        /// <summary>
        /// May be null; every check uses ?. with == true, so a null list behaves like an empty one
        /// and no tracing wrapper is added.
        /// </summary>
        protected virtual IReadOnlyList<TracingTarget> TracingTargets { get; private set; }
        protected bool EnableHeartBeatManager { get; private set; }

        /// <summary>
        /// Supplied by the subclass; read once, when the caching and synchronizing system
        /// information provider is first built.
        /// </summary>
        protected abstract IValueProvider<DeviceManagement.ISystemInformation> CurrentlyUsedDeviceInformationProvider { get; }

        /// <summary>
        /// The container, tracing targets and heart-beat flag are stored before RegisterComponents
        /// because its steps read them, and the background orchestrator runs last so it receives
        /// the runnable list after all registration. A null container throws ArgumentNullException
        /// before anything is registered.
        /// </summary>
        public virtual void Initialize(IIoCService iocService, IReadOnlyList<TracingTarget> tracingTargets = null, bool enableHeartBeatManager = true)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
            TracingTargets = tracingTargets;
            EnableHeartBeatManager = enableHeartBeatManager;
            RegisterComponents(iocService);
            RegisterBackgroundProcessOrchestrator(iocService);
        }

        /// <summary>
        /// Factory registrations resolve lazily, but initializer-based steps run immediately, and
        /// the inject and command steps near the end resolve already-registered converters and
        /// services, so they must stay after the steps that register what they use.
        /// </summary>
        protected virtual void RegisterComponents(IIoCService ioc)
        {
            // Read once into a local; the heart-beat step below depends only on the flag passed to
            // Initialize.
            var enableHeartBeatManager = this.EnableHeartBeatManager;

            // Registers the container itself, so components resolved later can receive IIoCService
            // as a dependency.
            ioc.RegisterSingleton(() => { return ioc; });

            RegisterImageQualityOnBTAProvider(ioc);
            RegisterIdentifierContextMappers(ioc);
            // Registers the runnable list early; RegisterBackgroundProcessOrchestrator resolves it
            // after all registration, when it holds whatever components have added.
            RegisterBackGroundRunnables(ioc);
            RegisterLogService();
            // Tracing infrastructure is set up before the feature steps; their factories consult
            // TracingTargets and resolve the trace listener when they run.
            RegisterTracing(ioc);
            RegisterDiagnosticLogging();
            RegisterCrashLogService(ioc);
            RegisterCrashReportingService(ioc);
            RegisterStringProvider(ioc);
            RegisterStringStorage(ioc);
            RegisterDataCollectionServices();
            RegisterImagingServices(ioc);
            RegisterTimeDeviationController();
            RegisterFileStorageProvider(ioc);
            RegisterNetworkInformationProvider(ioc);
            RegisterSystemInformationProvider(ioc);
            RegisterGeoLocationService(ioc);
            RegisterReadOnlyLocationProvider(ioc);
            RegisterLanguageManager();
            RegisterBellelinEnvironmentValueProvider(ioc);
            RegisterAppNameProvider(ioc);
            RegisterAuthenticationTokenValueProvider(ioc);
            RegisterValidAuthenticationTokenValueProvider(ioc);
            RegisterEventBusServices();
            // Heart-beat services are skipped entirely when Initialize was called with
            // enableHeartBeatManager set to false.
            if (enableHeartBeatManager)
                RegisterHeartBeatServices();


            RegisterCookieStore(ioc);
            RegisterLastViewedPositionStorageAndProvider(ioc);
            RegisterApplicationClientProfileProvider();
            RegisterNetworkConnectionTypeProvider(ioc);
            RegisterCurrentClientTypeProvider(ioc);
            RegisterClientProfileProvider(ioc);
            RegisterMacAddressProvider(ioc);
            RegisterSocIdProvider(ioc);
            RegisterLanguageProvider(ioc);
            RegisterServerProvider(ioc);
            RegisterImageSourcesForAiringProvider(ioc);
            RegisterMediaStreamingProfilesProvider(ioc);


            RegisterClientApplicationVersionProvider(ioc);
            RegisterNativeHTTPClient(ioc);
            RegisterFiltersProviders();
            RegisterBoot();
            RegisterApplicationSettingsProviders(ioc);
            RegisterConverters();
            RegisterSerializers();

            RegisterDeviceServices();
            RegisterPerformanceLogService(ioc);
            RegisterBTA();
            RegisterCDN();
            RegisterBroker();
            RegisterAppRegistryServices();
            RegisterUserServices();
            RegisterIAMServices();
            RegisterValueProviderSegment(ioc);
            RegisterSubscriptionServices();
            RegisterSubscriptionService();
            RegisterUserProfileService(ioc);
            RegisterAccountServices();
            // Line number registrations come after the user profile step, whose active profile
            // factory resolves IValueProvider<LineNumber>; that works because the factory only
            // runs when resolved.
            RegisterLineNumberComponents();
            RegisterConfigurationServices();
            RegisterCatalogServices();
            RegisterParentalControlServices();
            RegisterPaymentSettingsManagementServices();
            RegisterConsentManagementServices();
            
            RegisterChannelServices();
            
            RegisterAiringServices();

            RegisterSearch();
            RegisterSeriesServices();
            RegisterProgramServices();


            RegisterReplayService();

            RegisterAccountIdAndDeviceIdProvider(ioc);

            RegisterLiveTvService();
            RegisterStreamingService();
            RegisterD2GoSDKService();
            RegisterTransferServicesAndTansferIdentifierSerializer(ioc);
            RegisterVodService();
            RegisterSylatroCMSService();

            RegisterNewAppLocationProvider();

            RegisterVODCatalogServices();

            RegisterRentingServices();
            RegisterSwimLaneServices();
            RegisterUiServices();
            RegisterAppRatingServices();
            RegisterStreamMarkerServiceInitializer();
            RegisterAVR();
            RegisterStreamingServices();
            RegisterRecordingServices();
            RegisterPushNotificationServices();
            RegisterConfigurationService();
            RegisterContentManagementServices(ioc);
            // InjectServices resolves concrete services and sets properties on them, so it runs
            // after every service initializer has registered.
            InjectServices();
            // Commands are registered before InjectCommands, which resolves several of them by key
            // and assigns them to converters.
            RegisterCommands();
            InjectCommands();
            // The player initializer is stored so OnAfterInitialization can notify it once
            // initialization has finished.
            RegisterPlayers();
            RegisterConsentManagement();
        }

        /// <summary>
        /// Several providers here chain: ClientIdentifier resolves BEPClientIdentifier, which
        /// resolves the T_RegisteredDevice2 provider, while AccountIdentifier resolves the
        /// BEPAccountIdentifier provider on each call.
        /// </summary>
        protected virtual void RegisterIdentifierContextMappers(IIoCService ioc)
        {
            ioc.RegisterSingleton<IConverter<IAiringDataModel, BroadcastIdentifier>>(() => { return AiringDataModelToBroadcastIdentifierContextMapper.Instance; });
            ioc.RegisterSingleton<IConverter<DeviceManagement.ISystemInformation, ClientIdentifier>>(() => { return ToClientIdentifierConverter.Instance; });
            ioc.RegisterSingleton<IConverter<DataModel.IAccount, AccountIdentifier>>(() => { return ToAccountIdentifierConverter.Instance; });
            ioc.RegisterSingleton<IConverter<DomainModel.IAccount, AccountIdentifier>>(() => { return ToAccountIdentifierConverter.Instance; });
            // The player identifier is created once, when the singleton factory first runs, so
            // every consumer reads the same value.
            ioc.RegisterSingleton<IValueProvider<PlayerIdentifier>>(() => { return new ValueProvider<PlayerIdentifier>(IdentifierFactory.CreatePlayerIdentifier()); });
            // Registering method groups lets subclasses override the Get* methods to replace a
            // provider without touching this method.
            ioc.RegisterSingleton<IValueProvider<BEPClientIdentifier>>(GetBEPClientIdentifierValueProvider);
            ioc.RegisterSingleton<IValueProvider<AccountIdentifier>>(() => { return GetAccountIdentifierValueProvider(ioc); });
            ioc.RegisterSingleton<IValueProvider<BEPAccountIdentifier>>(GetBEPAccountIdentifierValueProvider);
            ioc.RegisterSingleton<IValueProvider<ClientIdentifier>>(GetClientIdentifierValueProvider);
        }

        /// <summary>
        /// Overridable hook; the default delegates to the private factory.
        /// </summary>
        protected virtual IValueProvider<ClientIdentifier> GetClientIdentifierValueProvider()
        {
            return CreateClientIdentifierValueProvider();
        }

        /// <summary>
        /// Resolves the BEP client identifier provider when called, so that registration must exist
        /// by first resolution of the client identifier.
        /// </summary>
        private IValueProvider<ClientIdentifier> CreateClientIdentifierValueProvider()
        {
            return new ClientIdentifierProvider(IocService.ResolveToInstance<IValueProvider<BEPClientIdentifier>>());
        }

        protected virtual IValueProvider<BEPClientIdentifier> GetBEPClientIdentifierValueProvider()
        {
            return CreateBEPClientIdentifierValueProvider();
        }

        private IValueProvider<BEPClientIdentifier> CreateBEPClientIdentifierValueProvider()
        {
            // Depends on the T_RegisteredDevice2 provider, which is registered by a different
            // step.
            return new BEPClientIdentifierProvider(IocService.ResolveToInstance<IValueProvider<T_RegisteredDevice2>>());
        }

        /// <summary>
        /// The BEP account provider is resolved inside the lambda, so the lookup happens on every
        /// GetValue call; the awaited BEPAccountIdentifier is returned as the AccountIdentifier.
        /// </summary>
        protected virtual IValueProvider<AccountIdentifier> GetAccountIdentifierValueProvider(IIoCService ioc)
        {
            return new ValueProvider<AccountIdentifier>(async token =>
            {
                return await ioc.ResolveToInstance<IValueProvider<BEPAccountIdentifier>>().GetValue(token).ConfigureAwait(continueOnCapturedContext: false);
            });
        }

        protected virtual IValueProvider<BEPAccountIdentifier> GetBEPAccountIdentifierValueProvider()
        {
            return CreateBEPAccountClientIdentifierValueProvider();
        }

        /// <summary>
        /// All three dependencies are resolved when this factory runs, which is on first resolution
        /// of the BEP account identifier provider.
        /// </summary>
        private IValueProvider<BEPAccountIdentifier> CreateBEPAccountClientIdentifierValueProvider()
        {
            var iocService = IocService;
            var accountInfoProvider = iocService.ResolveToInstance<IValueProvider<T_AccountInfo>>();
            var requestParametersFactorySelector = iocService.ResolveToInstance<Core.ComponentSelection.TaskBased.IComponentSelector<Core.FactoryPattern.TaskBased.IFactory<Bellelin.BTA.Services.INetworkTypeSpecificRequestParameters>>>();
            var userInformationManagementService = iocService.ResolveToInstance<Bellelin.BTA.Bridge.Services.TaskBased.IUserInformationManagementService>();

            return new BEPAccountIdentifierProvider(accountInfoProvider, requestParametersFactorySelector, userInformationManagementService);
        }

        /// <summary>
        /// The registered provider reads the new-app-location settings out of the boot
        /// configuration through the selector lambda.
        /// </summary>
        protected internal virtual void RegisterNewAppLocationProvider()
        {
            IocService.Register(CreateInstanceOfNewAppLocationInformationSettingsProvider);
        }
        protected virtual IValueProvider<TVBootIntegration.Model.BootConfigurationSettings.NewAppLocationsSettings> CreateInstanceOfNewAppLocationInformationSettingsProvider()
        {
            return new ValueFromBootConfigurationProvider<TVBootIntegration.Model.BootConfigurationSettings.NewAppLocationsSettings>(IocService.ResolveToInstance<TVBootIntegration.Service.IBootConfigurationSettingsService>(), bootConfigSettings => bootConfigSettings.NewAppLocationsConfigSettings);
        }

        /// <summary>
        /// If RegisterPlayers has not run, the field is null and nothing happens; otherwise the
        /// player initializer must implement IInitializationAware, or the explicit cast throws
        /// InvalidCastException.
        /// </summary>
        protected internal virtual void OnAfterInitialization(IIoCService ioCService)
        {
            ((IInitializationAware)_PlayerInitializer)?.OnAfterInitialization();
        }

        /// <summary>
        /// Both registrations use one key but differ in service type: the first is the asynchronous
        /// tuple provider, the second a synchronous adapter over it.
        /// </summary>
        protected virtual void RegisterAccountIdAndDeviceIdProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(() => { return CreateAccountIdAndDeviceIdProvider(iocService); }, AccountIdAndDeviceIdProviderKey);
            iocService.RegisterSingleton(() => { return CreateSynchronousAccountIdAndDeviceIdProvider(iocService); }, AccountIdAndDeviceIdProviderKey);
        }

        /// <summary>
        /// The account and device-id providers are resolved once, when this provider is built. Each
        /// GetValue starts both lookups together and awaits both; if either faults, the returned
        /// task faults. Only the device-id lookup receives the cancellation token, and the tuple
        /// holds the account id first and the device id second.
        /// </summary>
        protected virtual IValueProvider<Tuple<string, string>> CreateAccountIdAndDeviceIdProvider(IIoCService iocService)
        {
            var accountProvider = iocService.ResolveToInstance<DomainModel.IReadOnlyAccountProvider>();
            var deviceIdProvider = iocService.ResolveToInstance<IValueProvider<string>>("DeviceIdProvider");

            return new ValueProvider<Tuple<string, string>>(async cancellationToken =>
            {
                Task<DomainModel.IAccount> account = accountProvider.GetActiveAccount();
                Task<string> deviceId = deviceIdProvider.GetValue(cancellationToken);
                await Task.WhenAll(account, deviceId).ConfigureAwait(continueOnCapturedContext: false);
                return Tuple.Create(account.Result.Id, deviceId.Result);
            });
        }

        /// <summary>
        /// Resolves the asynchronous tuple provider through the shared key and adapts it to the
        /// synchronous interface, with the schedule mode OnADifferentThreadPoolThread.
        /// </summary>
        [Obsolete("2021/12/10: Make use of the asynchronous provider.")]
        protected virtual Core.Providers.IValueProvider<Tuple<string, string>> CreateSynchronousAccountIdAndDeviceIdProvider(IIoCService iocService)
        {
            return new AsyncToSyncValueProviderAdapter<Tuple<string, string>>(iocService.ResolveToInstance<IValueProvider<Tuple<string, string>>>(AccountIdAndDeviceIdProviderKey), Core.TaskBased.AsyncToSyncAdapter.ScheduleMode.OnADifferentThreadPoolThread);
        }

        /// <summary>
        /// Converters may be wrapped in decorators, so each block unwraps the chain until it
        /// reaches the concrete type and assigns commands to it. For
        /// Decorator(Decorator(AiringToDomainModelConverter)), the loop peels twice; if the chain
        /// ends at a non-decorator of another type, the target stays null and nothing is assigned.
        /// </summary>
        protected virtual void InjectCommands()
        {
            var iocService = IocService;

            var airingConverter = iocService.ResolveToInstance<IConverter<Tuple<IAiringDataModel, DomainModel.IChannel>, DomainModel.IAiring>>();
            DomainModel.Converters.AiringToDomainModelConverter underlyingConverter;
            // The assignment in the condition tests the current object first; the loop stops on a
            // match or when the current object is not a decorator.
            while ((underlyingConverter = airingConverter as DomainModel.Converters.AiringToDomainModelConverter) == null
                && airingConverter is IDecorator<IConverter<Tuple<IAiringDataModel, DomainModel.IChannel>, DomainModel.IAiring>> airingDecorator)
            {
                airingConverter = airingDecorator.DecoratedObject;
            }
            if (underlyingConverter != null)
            {
                // The keyed commands must already be registered when this runs; RegisterComponents
                // calls RegisterCommands just before InjectCommands.
                underlyingConverter.GetNextAiringCommand = iocService.ResolveToInstance<IContextualCommand<DomainModel.IAiring, DomainModel.IAiring>>("Next_Airing_Command");
                underlyingConverter.GetPreviousAiringCommand = iocService.ResolveToInstance<IContextualCommand<DomainModel.IAiring, DomainModel.IAiring>>("Previous_Airing_Command");
            }

            // Resolves again from the outermost object, because the previous loop left
            // airingConverter pointing into the chain.
            airingConverter = iocService.ResolveToInstance<IConverter<Tuple<IAiringDataModel, DomainModel.IChannel>, DomainModel.IAiring>>();
            DomainModel.Converters.RecordingStatusAwareAiringToDomainModelConverter recordStatusAwarAiringConverter;
            while ((recordStatusAwarAiringConverter = airingConverter as DomainModel.Converters.RecordingStatusAwareAiringToDomainModelConverter) == null
                && airingConverter is IDecorator<IConverter<Tuple<IAiringDataModel, DomainModel.IChannel>, DomainModel.IAiring>> recordingAwareDecorator)
            {
                airingConverter = recordingAwareDecorator.DecoratedObject;
            }
            if (recordStatusAwarAiringConverter != null)
            {
                // The recording-aware converter receives commands that fetch recordings and series
                // details for an airing; both are resolved by key.
                recordStatusAwarAiringConverter.GetRecordingsForAiringCommand = iocService.ResolveToInstance<IContextualCommand<DomainModel.IAiring, DomainModel.IDomainModelResult<ICollection<IRecording>>>>("GetRecordingsForAiringCommand");
                recordStatusAwarAiringConverter.GetSeriesDetailsForAiringCommand = iocService.ResolveToInstance<IContextualCommand<DomainModel.IAiring, DomainModel.IDomainModelResult<ISeriesDetail>>>("GetSerieDetailsForAiringCommand");
            }


            // Same unwrapping for the channel converter, which receives the command that fetches a
            // channel's current airing.
            var channelConverter = iocService.ResolveToInstance<IConverter<DomainModel.IChannel, IChannelDataModel>>();
            Bellelin.TV.Application.Converters.ChannelConverter underlyingChannelConverter;
            while ((underlyingChannelConverter = channelConverter as Bellelin.TV.Application.Converters.ChannelConverter) == null
                && channelConverter is IDecorator<IConverter<DomainModel.IChannel, IChannelDataModel>> channelDecorator)
            {
                channelConverter = channelDecorator.DecoratedObject;
            }
            if (underlyingChannelConverter != null)
            {
                underlyingChannelConverter.GetCurrentAiringCommand = iocService.ResolveToInstance<IContextualCommand<DomainModel.IChannel, DomainModel.IAiring>>("GetCurrentAiringCommand");
            }
            
            iocService
                .ResolveToInstance<IConverter<Tuple<HubData, Selberio.Core.Language>, IList<IAccessPoint>>>()
                .ConvertDecorating<IConverter<Tuple<HubData, Selberio.Core.Language>, IList<IAccessPoint>>, AccessPointConverter>();
        }

        /// <summary>
        /// ConvertDecorating yields the concrete AiringService behind the registered
        /// IAiringService, and its ChannelService property is set here, after both services are
        /// registered.
        /// </summary>
        protected virtual void InjectServices()
        {
            var iocService = IocService;

            iocService
                .ResolveToInstance<DomainModelServices.TaskBased.IAiringService>()
                .ConvertDecorating<DomainModelServices.TaskBased.IAiringService, DomainModelServices.AiringService>().ChannelService = iocService.ResolveToInstance<DomainModelServices.IChannelService>();
        }

        /// <summary>
        /// The default log service is a NoLoggingService; subclasses override
        /// GetConcreteInstanceOfILogService to supply a real sink, which the trace listener then
        /// writes through.
        /// </summary>
        protected virtual void RegisterLogService()
        {
            IocService.Register(GetConcreteInstanceOfILogService);
        }

        protected virtual ILogService<string> GetConcreteInstanceOfILogService()
        {
            return new NoLoggingService();
        }

        /// <summary>
        /// Exception logs default to the same no-op service unless a subclass overrides the
        /// factory.
        /// </summary>
        protected virtual void RegisterCrashLogService(IIoCService iocService)
        {
            iocService.Register(GetConcreteInstanceOfExceptionILogService);
        }

        protected virtual ILogService<Exception> GetConcreteInstanceOfExceptionILogService()
        {
            return new NoLoggingService();
        }

        /// <summary>
        /// The default crash reporter is a BaseCrashReportingService; override
        /// GetConcreteInstanceOfCrashReportingService to replace it.
        /// </summary>
        protected virtual void RegisterCrashReportingService(IIoCService iocService)
        {
            iocService.Register(GetConcreteInstanceOfCrashReportingService);
        }

        protected virtual ICrashReportingService GetConcreteInstanceOfCrashReportingService()
        {
            return new BaseCrashReportingService();
        }

        /// <summary>
        /// Called only from RegisterTracing; the task-based log service registered here is what
        /// GetInstanceOfTaskBasedTraceListener resolves.
        /// </summary>
        protected virtual void RegisterTracingLogService(IIoCService iocService)
        {
            iocService.Register(GetConcreteInstanceOfTaskBasedLogService);
        }

        protected abstract TaskBased.ILogService<string> GetConcreteInstanceOfTaskBasedLogService();

        /// <summary>
        /// The string storage is also one of the inputs of the persistent line number storage built
        /// in InstantiatePersistentStorageProvider.
        /// </summary>
        protected virtual void RegisterStringStorage(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfStringStorage);
        }

        protected abstract Core.Storage.IValueStorage<string, string> GetConcreteInstanceOfStringStorage();

        /// <summary>
        /// The string provider is read by the persistent line number storage together with the
        /// string storage above.
        /// </summary>
        protected virtual void RegisterStringProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfStringProvider);
        }

        protected abstract Core.Providers.IValueProvider<string, string> GetConcreteInstanceOfStringProvider();

        /// <summary>
        /// Media and image transfer services and the transfer identifier serializer all come from
        /// abstract factories the subclass must implement.
        /// </summary>
        protected virtual void RegisterTransferServicesAndTansferIdentifierSerializer(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfMediaTransferService);
            iocService.RegisterSingleton(GetConcreteInstanceOfImageTransferService);
            iocService.RegisterSingleton(GetConcreteInstanceOfTransferIdentifierSerializer);
        }

        protected abstract Core.BLOBTransfer.ITransferService<Bellelin.TV.Media.MediaResource, Bellelin.TV.Media.MediaResource> GetConcreteInstanceOfMediaTransferService();

        protected abstract Core.BLOBTransfer.ITransferService<Bellelin.TV.Media.ImageResource, Bellelin.TV.Media.ImageResource> GetConcreteInstanceOfImageTransferService();

        protected abstract Core.Serialization.ISerializer<Core.BLOBTransfer.TransferIdentifier, string> GetConcreteInstanceOfTransferIdentifierSerializer();

        /// <summary>
        /// The factory is created through an overridable method and registers the commands into the
        /// container itself.
        /// </summary>
        protected virtual void RegisterCommands()
        {
            CreateCommandFactory().Register(IocService);
        }

        protected virtual CommandFactory CreateCommandFactory()
        {
            return new CommandFactory(IocService);
        }

        /// <summary>
        /// The boot initializer is produced by an abstract factory and receives the tracing
        /// targets; it is not virtual, so subclasses change it only through CreateBootInitializer.
        /// </summary>
        private void RegisterBoot()
        {
            CreateBootInitializer(IocService, TracingTargets).Initialize();
        }

        protected virtual void RegisterIAMServices()
        {
            CreateIAMInitializer().Initialize();
        }

        protected virtual void RegisterTimeDeviationController()
        {
            CreateTimeDeviationControllerInitializer().Initialize();
        }

        protected virtual TimeDeviationControllerInitializer CreateTimeDeviationControllerInitializer()
        {
            return new TimeDeviationControllerInitializer(IocService);
        }

        protected virtual void RegisterAVR()
        {
            CreateAVRInitializer().Initialize();
        }
        
        protected virtual AVRInitializer CreateAVRInitializer()
        {
            return new AVRInitializer(IocService);
        }
        
        protected virtual void RegisterDiagnosticLogging()
        {
            CreateDiagnosticLoggingInitializer().Initialize();
        }

        protected virtual DiagnosticLoggingInitializer CreateDiagnosticLoggingInitializer()
        {
            return new DiagnosticLoggingInitializer(IocService);
        }

        /// <summary>
        /// Resolves the runnable list registered by RegisterBackGroundRunnables; Initialize calls
        /// this after RegisterComponents, so the list passed on contains whatever components added
        /// during registration.
        /// </summary>
        protected virtual void RegisterBackgroundProcessOrchestrator(IIoCService iocService)
        {
            var backgroundRunnables = iocService.ResolveToInstance<IList<Core.Runnable.TaskBased.IRunnable>>();
            CreateBackgroundProcessOrchestratorInitializer().Initialize(backgroundRunnables);
        }

        protected virtual BackgroundProcessInitializer CreateBackgroundProcessOrchestratorInitializer()
        {
            return new BackgroundProcessInitializer(IocService);
        }
        /// <summary>
        /// The orchestrator later receives whatever this list holds when it is resolved, so
        /// components that add runnables must do so during registration.
        /// </summary>
        protected virtual void RegisterBackGroundRunnables(IIoCService iocService)
        {
            iocService.RegisterSingleton<IList<Core.Runnable.TaskBased.IRunnable>>(() => { return new List<Core.Runnable.TaskBased.IRunnable>(); });
        }

        /// <summary>
        /// Not virtual; subclasses change the BTA setup only through CreateBTAInitializer, which
        /// also receives the tracing targets.
        /// </summary>
        private void RegisterBTA()
        {
            CreateBTAInitializer(IocService, TracingTargets).Initialize();
        }

        protected virtual void RegisterCDN()
        {
            CreateCDNInitializer().Initialize();
        }
        
        protected virtual CDNInitializer CreateCDNInitializer()
        {
            return new CDNInitializer(IocService);
        }

        /// <summary>
        /// CreateBrokerInitializer may return null, in which case broker registration is skipped.
        /// </summary>
        protected virtual void RegisterBroker()
        {
            var brokerInitializer = CreateBrokerInitializer();
            brokerInitializer?.Initialize();
        }

        protected virtual Initializers.BrokerInitializer CreateBrokerInitializer()
        {
            return new Initializers.BrokerInitializer(IocService);
        }

        protected virtual void RegisterConverters()
        {
            CreateConvertersInitializer().Initialize();
        }

        protected virtual ConvertersInitializer CreateConvertersInitializer()
        {
            return new ConvertersInitializer(IocService);
        }

        /// <summary>
        /// Only the VOD identifier serializer is registered here; it is taken from a static
        /// property of the serializer factory.
        /// </summary>
        private void RegisterSerializers()
        {
            RegisterVodIdentifierToStringSerializer();
        }

        private void RegisterVodIdentifierToStringSerializer()
        {
            IocService.RegisterSingleton(() => Bellelin.TV.Model.BEP.Serializers.SerializerFactory.VodIdentifierStringSerializer);
        }

        protected virtual void RegisterUserServices()
        {
            CreateUserServicesInitializer().Initialize();
        }

        protected virtual UserServicesInitializer CreateUserServicesInitializer()
        {
            return new UserServicesInitializer(IocService);
        }

        protected virtual void RegisterAccountServices()
        {
            CreateAccountServicesInitializer().Initialize();
        }

        protected virtual AccountServicesInitializer CreateAccountServicesInitializer()
        {
            return new AccountServicesInitializer(IocService, TracingTargets);
        }
        /// <summary>
        /// This initializer takes the container at Initialize time rather than in its constructor.
        /// </summary>
        protected virtual void RegisterContentManagementServices(IIoCService iocService)
        {
            CreateContentManagementInitializer().Initialize(iocService);
        }
        protected virtual BEPContentManagementInitializer CreateContentManagementInitializer()
        {
            return new BEPContentManagementInitializer();
        }
        protected virtual void RegisterCatalogServices()
        {
            CreateCatalogServicesInitializer().Initialize();
        }

        protected virtual CatalogServicesInitializer CreateCatalogServicesInitializer()
        {
            return new CatalogServicesInitializer(IocService);
        }

        protected virtual void RegisterParentalControlServices()
        {
            CreateParentalControlServicesInitializer().Initialize();
        }

        protected virtual ParentalControlServicesInitializer CreateParentalControlServicesInitializer()
        {
            return new ParentalControlServicesInitializer(IocService);
        }

        protected virtual void RegisterPaymentSettingsManagementServices()
        {
            CreatePaymentSettingsManagementServicesInitializer().Initialize();
        }

        protected virtual PaymentSettingsManagementServiceInitializer CreatePaymentSettingsManagementServicesInitializer()
        {
            return new PaymentSettingsManagementServiceInitializer(IocService);
        }

        protected virtual void RegisterSwimLaneServices()
        {
            CreateSwimLaneServicesInitializer().Initialize();
        }

        protected virtual SwimLaneServicesInitializer CreateSwimLaneServicesInitializer()
        {
            return new SwimLaneServicesInitializer(IocService);
        }

        protected virtual void RegisterConsentManagementServices()
        {
            CreateConsentManagementServicesInitializer().Initialize();
        }

        protected virtual ConsentManagementServicesInitializer CreateConsentManagementServicesInitializer()
        {
            return new ConsentManagementServicesInitializer(IocService);
        }

        protected virtual void RegisterDeviceServices()
        {
            CreateDeviceServicesInitializer().Initialize();
        }

        protected virtual DeviceServicesInitializer CreateDeviceServicesInitializer()
        {
            return new DeviceServicesInitializer(IocService);
        }

        /// <summary>
        /// Channel, airing, recording, subscription, UI and VOD catalog initializers receive the
        /// tracing targets in Initialize so they can decide on their own tracing.
        /// </summary>
        protected virtual void RegisterChannelServices()
        {
            CreateChannelServicesInitializer().Initialize(TracingTargets);
        }

        protected virtual ChannelServicesInitializer CreateChannelServicesInitializer()
        {
            return new ChannelServicesInitializer(IocService);
        }

        protected virtual void RegisterAiringServices()
        {
            CreateAiringServicesInitializer().Initialize(TracingTargets);
        }

        protected virtual AiringServicesInitializer CreateAiringServicesInitializer()
        {
            return new AiringServicesInitializer(IocService);
        }

        protected virtual void RegisterConfigurationServices()
        {
            CreateConfigurationServicesInitializer().Initialize();
        }

        protected virtual ConfigurationServicesInitializer CreateConfigurationServicesInitializer()
        {
            return new ConfigurationServicesInitializer(IocService);
        }

        protected virtual void RegisterRecordingServices()
        {
            CreateRecordingServicesInitializer().Initialize(TracingTargets);
        }

        protected virtual RecordingServicesInitializer CreateRecordingServicesInitializer()
        {
            return new RecordingServicesInitializer(IocService);
        }

        protected virtual void RegisterSearch()
        {
            CreateSearchInitializer().Initialize();
        }

        protected virtual SearchInitializer CreateSearchInitializer()
        {
            return new SearchInitializer(IocService);
        }

        protected virtual void RegisterSeriesServices()
        {
            CreateSeriesServicesInitializer().Initialize();
        }

        protected virtual SeriesServicesInitializer CreateSeriesServicesInitializer()
        {
            return new SeriesServicesInitializer(IocService);
        }

        protected virtual void RegisterProgramServices()
        {
            CreateProgramServicesInitializer().Initialize();
        }

        protected virtual ProgramServicesInitializer CreateProgramServicesInitializer()
        {
            return new ProgramServicesInitializer(IocService);
        }

        /// <summary>
        /// The replay initializer is created without arguments and receives the container and
        /// tracing targets in Initialize.
        /// </summary>
        protected virtual void RegisterReplayService()
        {
            CreateReplayServiceInitializer().Initialize(IocService, TracingTargets);
        }

        protected virtual TVReplayInitializer CreateReplayServiceInitializer()
        {
            return new TVReplayInitializer();
        }

        protected virtual void RegisterVODCatalogServices()
        {
            CreateVODCatalogServicesInitializer().Initialize( TracingTargets);
        }

        protected virtual VODCatalogServicesInitializer CreateVODCatalogServicesInitializer()
        {
            return new VODCatalogServicesInitializer(IocService);
        }

        protected virtual void RegisterRentingServices()
        {
            CreateRentingServicesInitializer().Initialize();
        }

        protected virtual RentingServicesInitializer CreateRentingServicesInitializer()
        {
            return new RentingServicesInitializer(IocService);
        }

        protected virtual void RegisterSubscriptionService()
        {
            CreateSubscriptionServiceInitializer().Initialize();
        }

        protected virtual SubscriptionServiceInitializer CreateSubscriptionServiceInitializer()
        {
            return new SubscriptionServiceInitializer(IocService);
        }

        protected virtual void RegisterAppRegistryServices()
        {
            CreateAppRegistryServicesInitializer().Initialize();
        }

        protected virtual AppRegistryServiceInitializer CreateAppRegistryServicesInitializer()
        {
            return new AppRegistryServiceInitializer(IocService);
        }


        protected virtual void RegisterStreamingServices()
        {
            CreateStreamingServicesInitializer().Initialize();
        }

        protected virtual StreamingServicesInitializer CreateStreamingServicesInitializer()
        {
            return new StreamingServicesInitializer(IocService);
        }

        /// <summary>
        /// Not virtual: it always stores the initializer before initializing it, so
        /// OnAfterInitialization can reach it. CreatePlayerInitializer must return a non-null
        /// instance, or the Initialize call throws NullReferenceException.
        /// </summary>
        protected void RegisterPlayers()
        {
            _PlayerInitializer = CreatePlayerInitializer();
            _PlayerInitializer.Initialize();
        }

        protected abstract PlayerInitializer CreatePlayerInitializer();

        protected virtual void RegisterStreamMarkerServiceInitializer()
        {
            CreateStreamMarkerServiceInitializer().Initialize();
        }

        protected virtual StreamMarkerServiceInitializer CreateStreamMarkerServiceInitializer()
        {
            return new StreamMarkerServiceInitializer(IocService);
        }

        protected virtual void RegisterSubscriptionServices()
        {
            CreateSubscriptionServicesInitializer().Initialize(TracingTargets);
        }

        protected virtual SubscriptionServicesInitializer CreateSubscriptionServicesInitializer()
        {
            return new SubscriptionServicesInitializer(IocService);
        }

        protected virtual void RegisterAppRatingServices()
        {
            CreateAppRatingInitializer().Initialize();
        }

        protected virtual AppRatingInitializer CreateAppRatingInitializer()
        {
            return new AppRatingInitializer(IocService);
        }

        protected virtual void RegisterPushNotificationServices()
        {
            CreatePushNotificationServiceInitializer().Initialize();
        }

        protected virtual PushNotificationServiceInitializer CreatePushNotificationServiceInitializer()
        {
            return new PushNotificationServiceInitializer(IocService);
        }

        protected virtual void RegisterFiltersProviders()
        {
            CreateFiltersInitializer().Initialize();
        }

        protected virtual FiltersInitializer CreateFiltersInitializer()
        {
            return new FiltersInitializer(IocService);
        }

        protected virtual void RegisterUiServices()
        {
            CreateUiServiceInitializer().Initialize(TracingTargets);
        }

        protected virtual UiServiceInitializer CreateUiServiceInitializer()
        {
            return new UiServiceInitializer(IocService);
        }

        /// <summary>
        /// The imaging initializer is created without arguments and receives the container in
        /// Initialize.
        /// </summary>
        protected virtual void RegisterImagingServices(IIoCService iocService)
        {
            CreateImagingInitializer().Initialize(iocService);
        }

        protected virtual ImagingInitializer CreateImagingInitializer()
        {
            return new ImagingInitializer();
        }

        /// <summary>
        /// Only called when the heart-beat flag passed to Initialize is true.
        /// </summary>
        protected virtual void RegisterHeartBeatServices()
        {
            CreateHeartBeatInitializer().Initialize();
        }

        protected virtual HeartBeatInitializer CreateHeartBeatInitializer()
        {
            return new HeartBeatInitializer(IocService);
        }

        protected virtual void RegisterDataCollectionServices()
        {
            CreateDataCollectionServicesInitializer().Initialize();
        }

        protected abstract DataCollectionServicesInitializer CreateDataCollectionServicesInitializer();

        protected virtual void RegisterEventBusServices()
        {
            CreateEventBusServicesInitializer().Initialize();
        }

        protected virtual EventBusInitializer CreateEventBusServicesInitializer()
        {
            return new EventBusInitializer(IocService);
        }

        protected virtual void RegisterConfigurationService()
        {
            CreateConfigurationServiceInitializer().Initialize();
        }

        protected virtual ConfigurationServiceInitializer CreateConfigurationServiceInitializer()
        {
            return new ConfigurationServiceInitializer(IocService);
        }

        protected abstract BootInitializer CreateBootInitializer(IIoCService iocService, IReadOnlyList<TracingTarget> tracingTargets);

        protected abstract IAMInitializer CreateIAMInitializer();

        protected abstract BTAInitializer CreateBTAInitializer(IIoCService iocService, IReadOnlyList<TracingTarget> tracingTargets);
        protected abstract Initializers.ConsentManagementInitializer CreateConsentManagementInitializer();

        protected abstract HTTP1_1.TaskBased.IHttpClient CreateNativeHttpClient();

        /// <summary>
        /// CreateConsentManagementInitializer may return null, in which case consent management is
        /// skipped.
        /// </summary>
        protected virtual void RegisterConsentManagement()
        {
            CreateConsentManagementInitializer()?.Initialize(IocService);
        }

        /// <summary>
        /// The HTTP client is built by CreateDefaultHTTPClient the first time it is resolved.
        /// </summary>
        protected virtual void RegisterNativeHTTPClient(IIoCService iocService)
        {
            iocService.RegisterSingleton(CreateDefaultHTTPClient);
        }

        /// <summary>
        /// A subclass returning null here omits the circuit breaker layer from the HTTP client.
        /// </summary>
        protected virtual Core.CircuitBreaker.ICircuitBreaker CreateCircuitBreakerForOutgoingNetworkTraffic(IIoCService ioc)
        {
            return new NetworkConnectionBasedCircuitBreaker(ioc.ResolveToInstance<INetworkInformationReadOnlyProvider>());
        }

        /// <summary>
        /// Builds a handler that stores cookies in the given container.
        /// </summary>
        protected virtual System.Net.Http.HttpMessageHandler CreateNativeHTTPClientHandler(CookieContainer cookieContainer)
        {
            return new HttpClientHandler()
            {
                CookieContainer = cookieContainer,
            };
        }

        /// <summary>
        /// Builds the client as layers, innermost first: native client, optional circuit breaker,
        /// optional tracing, timeout, then the user-agent header. A request therefore passes the
        /// header setter first and reaches the native client last.
        /// </summary>
        protected virtual HTTP1_1.TaskBased.IHttpClient CreateDefaultHTTPClient()
        {
            var iocService = IocService;
            var httpClient = CreateNativeHttpClient();

            var circuitBreaker = CreateCircuitBreakerForOutgoingNetworkTraffic(iocService);
            // Wrapped only when the breaker factory returns one.
            if (circuitBreaker != null)
            {
                httpClient = new CircuitBreakerBasedUserAgent(httpClient, circuitBreaker);
            }

            // Adds tracing only when the NativeHttpClient target is listed and the needed tracing
            // components resolve.
            httpClient = SetupTracingOnHttpClient(httpClient);

            // The timeout log service is optional: when it is not registered, null is passed to
            // the timeout wrapper.
            ILogService<Core.TaskBased.TaskTimeoutException> timeoutLogService;
            try
            {
                timeoutLogService = iocService.ResolveToInstance<ILogService<Core.TaskBased.TaskTimeoutException>>();
            }
            catch (Core.InversionOfControl.ResolutionNotRegisteredException)
            {
                timeoutLogService = null;
            }

            IValueProvider<TimeSpan> timeProviderForMaximumTimeSpan;
            try
            {
                timeProviderForMaximumTimeSpan = iocService.ResolveToInstance<IValueProvider<TimeSpan>>(TIMEOUT_TIME_HTTP_PROVIDER);
            }
            catch (Core.InversionOfControl.ResolutionNotRegisteredException)
            {
                timeProviderForMaximumTimeSpan = null;
            }

            // Wraps with the optional timeout span and log service; either may be null when not
            // registered.
            httpClient = httpClient.WrapTimeoutHttpClient(timeProviderForMaximumTimeSpan, timeoutLogService);

            // Outermost layer; the header provider is built fresh here from the current product
            // list.
            httpClient = new HTTP1_1.TaskBased.UserAgentHeaderSettingUserAgent(httpClient, CreateUserAgentHeaderValueProvider());

            return httpClient;
        }

        /// <summary>
        /// Tracing is added only when NativeHttpClient is listed and both the thread-id provider
        /// and the listener are non-null. The default GetCurrentManagedThreadIdProvider returns
        /// null, so without an override the client stays untraced.
        /// </summary>
        private HTTP1_1.TaskBased.IHttpClient SetupTracingOnHttpClient(HTTP1_1.TaskBased.IHttpClient httpClient)
        {
            var iocService = IocService;

            if (TracingTargets?.Contains(TracingTarget.NativeHttpClient) == true)
            {
                Core.Providers.IValueProvider<int> currentManagedThreadIdProvider;
                try
                {
                    currentManagedThreadIdProvider
                        = iocService.ResolveToInstance<Core.Providers.IValueProvider<int>>(IOC_KEYNAME_GetCurrentThreadIdProvider);
                }
                catch (Core.InversionOfControl.ResolutionNotRegisteredException)
                {
                    currentManagedThreadIdProvider = null;
                }

                // Resolved without a catch: this branch runs only when TracingTargets is
                // non-empty, which is also when RegisterTracing registered the listener.
                var tracingNextLander
                    = iocService.ResolveToInstance<Core.Diagnostics.Tracing.TaskBased.ITraceListener>();

                if (currentManagedThreadIdProvider != null && tracingNextLander != null)
                {
                    httpClient = new Core.HTTP.TaskBased.TracingHttpClient
                        (httpClient, currentManagedThreadIdProvider, tracingNextLander);
                }
            }

            return httpClient;
        }

        protected virtual void RegisterCurrentClientTypeProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(() => { return CreateCurrentClientTypeProvider(iocService); });
        }

        /// <summary>
        /// The network connection type provider is resolved once, when this client type provider is
        /// built; each GetValue then reads the current connection type.
        /// </summary>
        protected virtual IValueProvider<DeviceManagement.ClientType> CreateCurrentClientTypeProvider(IIoCService iocService)
        {
            var networkConnectionTypeProvider = iocService.ResolveToInstance<IValueProvider<NetworkConnectionType>>();

            return new ValueProvider<ClientType>(async token =>
            {
                NetworkConnectionType netConnType = await networkConnectionTypeProvider.GetValue(token).ConfigureAwait(continueOnCapturedContext: false);

                // Internet maps to Stb_Iptv and ManagedNetwork maps to Stb_SelberioTv. Any other
                // connection type faults the returned task with NotSupportedException.
                if (netConnType == NetworkConnectionType.Internet)
                {
                    return ClientType.Stb_Iptv;
                }
                else if (netConnType == NetworkConnectionType.ManagedNetwork)
                {
                    return ClientType.Stb_SelberioTv;
                }

                throw new NotSupportedException();
            });
        }

        protected virtual void RegisterNetworkInformationProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(CreateNetworkInformationProvider);
        }

        protected abstract INetworkInformationReadOnlyProvider CreateNetworkInformationProvider();

        /// <summary>
        /// The file storage singleton is built through the private overload, which may add a
        /// tracing wrapper.
        /// </summary>
        protected virtual void RegisterFileStorageProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(() => { return CreateFileStorageProvider(iocService); });
        }

        /// <summary>
        /// Wraps the subclass's file storage with tracing only when the AsyncFileStorageProvider
        /// target is listed and both the thread-id provider and listener are non-null.
        /// </summary>
        IAsyncFileStorageProvider CreateFileStorageProvider(IIoCService iocService)
        {
            var fileStorageProvider = CreateFileStorageProvider();

            if (TracingTargets?.Contains(TracingTarget.AsyncFileStorageProvider) == true)
            {
                Core.Providers.IValueProvider<int> currentManagedThreadIdProvider;
                try
                {
                    currentManagedThreadIdProvider
                        = iocService.ResolveToInstance<Core.Providers.IValueProvider<int>>(IOC_KEYNAME_GetCurrentThreadIdProvider);
                }
                catch (Core.InversionOfControl.ResolutionNotRegisteredException)
                {
                    currentManagedThreadIdProvider = null;
                }

                var tracingNextLander
                    = iocService.ResolveToInstance<Core.Diagnostics.Tracing.TaskBased.ITraceListener>();

                if (currentManagedThreadIdProvider != null && tracingNextLander != null)
                {
                    fileStorageProvider = new TracingAsyncFileStorageProvider
                        (fileStorageProvider, tracingNextLander, currentManagedThreadIdProvider);
                }
            }

            return fileStorageProvider;
        }

        protected abstract IAsyncFileStorageProvider CreateFileStorageProvider();

        protected virtual void RegisterGeoLocationService(IIoCService iocService)
        {
            iocService.RegisterSingleton(CreateGeoLocationService);
        }

        protected abstract IGeoLocationService CreateGeoLocationService();

        protected virtual void RegisterApplicationClientProfileProvider()
        {
            IocService.RegisterSingleton(CreateApplicationClientProfileProvider);
        }

        protected abstract IValueProvider<ClientProfile> CreateApplicationClientProfileProvider();

        /// <summary>
        /// Connection type comes from the application client profile, and the BTA client profile
        /// and client type are derived from the connection type, so these three registrations form
        /// one chain.
        /// </summary>
        protected virtual void RegisterNetworkConnectionTypeProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfNetworkConnectionTypeProvider);
        }

        protected virtual IValueProvider<NetworkConnectionType> GetConcreteInstanceOfNetworkConnectionTypeProvider()
        {
            return new Providers.NetworkConnectionTypeProvider(IocService.ResolveToInstance<IValueProvider<ClientProfile>>());
        }

        protected virtual void RegisterClientProfileProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfReadOnlyClientProfileProvider);
        }

        protected virtual IValueProvider<BTAIntegration.Model.ClientProfile> GetConcreteInstanceOfReadOnlyClientProfileProvider()
        {
            return new ReadOnlyClientProfileProvider(IocService.ResolveToInstance<IValueProvider<NetworkConnectionType>>());
        }

        protected virtual void RegisterMacAddressProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(() => { return CreateMacValueProvider(iocService); }, MacAddressProviderKey);
        }

        /// <summary>
        /// Adds tracing when either the all-providers target or the MAC-specific target is listed;
        /// here the thread-id provider is resolved without a null check and passed through as
        /// resolved.
        /// </summary>
        private IValueProvider<string> CreateMacValueProvider(IIoCService iocService)
        {
            var valueProvider = CreateMacAddressProvider();

            if (TracingTargets?.Contains(TracingTarget.AllOutgoingValueProviders) == true ||
                TracingTargets?.Contains(TracingTarget.MacAddressValueProvider) == true)
            {
                var tracingNextLander
                    = iocService.ResolveToInstance<Core.Diagnostics.Tracing.TaskBased.ITraceListener>();
                var currentManagedThreadIdProvider
                    = iocService.ResolveToInstance<Core.Providers.IValueProvider<int>>(IOC_KEYNAME_GetCurrentThreadIdProvider);

                valueProvider = new TracingValueProvider<string>
                    (valueProvider, currentManagedThreadIdProvider, tracingNextLander);
            }

            return valueProvider;
        }

        /// <summary>
        /// The default provider returns null; subclasses override it with a device-specific source.
        /// </summary>
        protected virtual IValueProvider<string> CreateMacAddressProvider()
        {
            return new ValueProvider<string>(() => { return null; });
        }

        protected virtual void RegisterSocIdProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(() => { return CreateSocIdProvider(iocService); }, SocIdProviderKey);
        }

        /// <summary>
        /// Same tracing rule as the MAC provider, keyed on the SocIdValueProvider target.
        /// </summary>
        private IValueProvider<string> CreateSocIdProvider(IIoCService iocService)
        {
            var valueProvider = CreateSocIdProvider();

            if (TracingTargets?.Contains(TracingTarget.AllOutgoingValueProviders) == true ||
                TracingTargets?.Contains(TracingTarget.SocIdValueProvider) == true)
            {
                var tracingNextLander
                    = iocService.ResolveToInstance<Core.Diagnostics.Tracing.TaskBased.ITraceListener>();
                var currentManagedThreadIdProvider
                    = iocService.ResolveToInstance<Core.Providers.IValueProvider<int>>(IOC_KEYNAME_GetCurrentThreadIdProvider);

                valueProvider = new TracingValueProvider<string>
                    (valueProvider, currentManagedThreadIdProvider, tracingNextLander);
            }

            return valueProvider;
        }

        /// <summary>
        /// The default provider returns null until a subclass overrides it.
        /// </summary>
        protected virtual IValueProvider<string> CreateSocIdProvider()
        {
            return new ValueProvider<string>(() => { return null; });
        }

        /// <summary>
        /// Maps the core language value to the VOD catalog Language through LanguageProvider.
        /// </summary>
        protected virtual void RegisterLanguageProvider(IIoCService iocService)
        {
            iocService.Register(GetConcreteInstanceLanguageProvider);
        }

        protected virtual IValueProvider<Language> GetConcreteInstanceLanguageProvider()
        {
            return new LanguageProvider(IocService.ResolveToInstance<IValueProvider<Selberio.Core.Language>>());
        }

        protected virtual void RegisterServerProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(CreateServerProvider);
        }

        /// <summary>
        /// The configuration service and system information provider are wrapped in Lazy, so
        /// neither is resolved until CachingServerProvider first reads it.
        /// </summary>
        protected virtual IValueProvider<ServerType, Server> CreateServerProvider()
        {
            IIoCService iocService = IocService;

            var configurationService = new Lazy<IConfigurationService>(() => iocService.ResolveToInstance<IConfigurationService>());
            var systemInformation = new Lazy<IValueProvider<DeviceManagement.ISystemInformation>>(() => iocService.ResolveToInstance<IValueProvider<DeviceManagement.ISystemInformation>>());

            return new CachingServerProvider(configurationService, systemInformation);
        }

        protected virtual void RegisterImageSourcesForAiringProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(CreateImageSourcesForAiringProvider);
        }

        protected virtual IValueProvider<IAiringDataModel, IReadOnlyCollection<Bellelin.API.ImageSource>> CreateImageSourcesForAiringProvider()
        {
            // Image sources for an airing are derived from the server provider registered just
            // before.
            return new AiringImageSourcesProvider(IocService.ResolveToInstance<IValueProvider<ServerType, Server>>());
        }

        protected virtual void RegisterMediaStreamingProfilesProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfMediaStreamingProfilesProvider);
        }

        protected virtual Core.Providers.IValueProvider<IEnumerable<MediaStreamingProfileType>> GetConcreteInstanceOfMediaStreamingProfilesProvider()
        {
            // Streaming profiles are derived from the system information provider.
            return new MediaStreamingProfilesProvider(IocService.ResolveToInstance<IValueProvider<DeviceManagement.ISystemInformation>>());
        }

        protected virtual void RegisterAppNameProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(CreateAppNameProvider);
        }

        protected virtual Core.Providers.IValueProvider<string> CreateAppNameProvider()
        {
            return new AppNameProvider();
        }

        protected virtual void RegisterReadOnlyLocationProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(() => { return CreateReadOnlyGeoLocationProvider(iocService); });
        }

        /// <summary>
        /// Wraps the location provider with tracing when the all-providers or
        /// ReadOnlyGeoLocationProvider target is listed.
        /// </summary>
        private IReadOnlyGeoLocationProvider CreateReadOnlyGeoLocationProvider(IIoCService iocService)
        {
            var valueProvider = CreateConcreteInstanceOfGeoLocationProvider();

            if (TracingTargets?.Contains(TracingTarget.AllOutgoingValueProviders) == true ||
                TracingTargets?.Contains(TracingTarget.ReadOnlyGeoLocationProvider) == true)
            {
                var tracingNextLander
                    = iocService.ResolveToInstance<Core.Diagnostics.Tracing.TaskBased.ITraceListener>();
                var currentManagedThreadIdProvider
                    = iocService.ResolveToInstance<Core.Providers.IValueProvider<int>>(IOC_KEYNAME_GetCurrentThreadIdProvider);

                valueProvider = new TracingReadOnlyLocationProvider
                    (valueProvider, tracingNextLander, currentManagedThreadIdProvider);
            }

            return valueProvider;
        }

        /// <summary>
        /// Reads locations through the geolocation service and wraps them in a caching provider
        /// given a 15-minute span and the time service.
        /// </summary>
        protected virtual IReadOnlyGeoLocationProvider CreateConcreteInstanceOfGeoLocationProvider()
        {
            var iocService = IocService;
            IReadOnlyTimeService<Task<DateTime>> timeService = iocService.ResolveToInstance<IReadOnlyTimeService<Task<DateTime>>>();

            var prov = new ReadOnlyLocationProvider(iocService.ResolveToInstance<IGeoLocationService>());

            return new CachingLocationProvider(TimeSpan.FromMinutes(15), timeService, prov);
        }

        /// <summary>
        /// Both registrations return the same lazily created decorator, so storage and provider
        /// share state.
        /// </summary>
        protected virtual void RegisterLastViewedPositionStorageAndProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfILastViewedPositionStorage);
            iocService.RegisterSingleton(GetConcreteInstanceOfILastViewedPositionProvider);
        }

        protected virtual ILastViewedPositionStorage GetConcreteInstanceOfILastViewedPositionStorage()
        {
            return _LastPositionDecorator.Value;
        }

        protected virtual ILastViewedPositionProvider GetConcreteInstanceOfILastViewedPositionProvider()
        {
            return _LastPositionDecorator.Value;
        }

        /// <summary>
        /// Builds the file-backed storage first, then wraps it in the exception-handling decorator,
        /// which is what both interfaces receive.
        /// </summary>
        private LastViewedPositionStorageProviderDecorator CreateLastViewedPositionStorageDecorator()
        {
            var fileStoreProvider = GetLastViewedPositionFileStorageProvider();
            return GetLastViewedPositionExceptionHandlingStorageProvider(fileStoreProvider);
        }

        TracingLastViewedPositionStorageProvider GetTracingLastViewedPositionStorageProvider(LastViewedPositionExceptionHandlingStorageProvider lastPositionProvider)
        {
            var logService = IocService.ResolveToInstance<ILogService<string>>();
            return new TracingLastViewedPositionStorageProvider(lastPositionProvider, lastPositionProvider, logService);
        }

        /// <summary>
        /// The file provider is passed twice, once per role the decorator needs.
        /// </summary>
        LastViewedPositionExceptionHandlingStorageProvider GetLastViewedPositionExceptionHandlingStorageProvider(LastViewedPositionFileStorageProvider lastPositionProvider)
        {
            return new LastViewedPositionExceptionHandlingStorageProvider(lastPositionProvider, lastPositionProvider);
        }

        /// <summary>
        /// Resolves the user, file storage, time, environment and account providers when the
        /// decorator is first created; the account provider is adapted to an AccountIdProvider.
        /// </summary>
        LastViewedPositionFileStorageProvider GetLastViewedPositionFileStorageProvider()
        {
            var iocService = IocService;
            var userProvider = iocService.ResolveToInstance<IValueProvider<DomainModel.IUser>>();
            var fileStorageProvider = iocService.ResolveToInstance<IAsyncFileStorageProvider>();
            var timeService = iocService.ResolveToInstance<Core.Time.TaskBased.ITimeService>();
            var environmentTypeProvider = iocService.ResolveToInstance<IValueProvider<EnvironmentType>>();
            var accountProvider = iocService.ResolveToInstance<DomainModel.IReadOnlyAccountProvider>();
            return new LastViewedPositionFileStorageProvider(userProvider, fileStorageProvider, timeService, environmentTypeProvider, new AccountIdProvider(accountProvider));
        }

        protected virtual void RegisterCookieStore(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfICookieStore);
        }

        protected virtual ICookieStore GetConcreteInstanceOfICookieStore()
        {
            // The store is wrapped in a decorator that enforces unique cookie names.
            return new UniqueCookieNameCookieStore(new CookieStore());
        }

        protected virtual void RegisterApplicationSettingsProviders(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetISettingsProviderInstance);
        }

        /// <summary>
        /// Application settings come from the boot configuration service combined with the system
        /// information provider.
        /// </summary>
        private ISettingsProvider GetISettingsProviderInstance()
        {
            var iocService = IocService;
            var bootConfigurationSettingsService = iocService.ResolveToInstance<TVBootIntegration.Service.IBootConfigurationSettingsService>();
            var systemInformationProvider = iocService.ResolveToInstance<IValueProvider<DeviceManagement.ISystemInformation>>();

            return new ApplicationConfigurationProvider(bootConfigurationSettingsService, systemInformationProvider);
        }

        protected virtual void RegisterAuthenticationTokenValueProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton<IValueProvider<string>>(() => { return CreateAuthenticationTokenValueProvider(iocService); }, AUTHENTICATION_TOKEN_VALUE_PROVIDER_KEY);
        }

        protected virtual void RegisterValidAuthenticationTokenValueProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton<ExplicitValueProvider<string, string>>(() => { return CreateAuthenticationTokenValueProvider(iocService); }, AUTHENTICATION_TOKEN_VALUE_PROVIDER_KEY);
        }

        /// <summary>
        /// Each call builds a new provider over the resolved OAuth2 access token manager.
        /// </summary>
        private AuthenticationTokenValueProvider CreateAuthenticationTokenValueProvider(IIoCService iocService)
        {
            return new AuthenticationTokenValueProvider(iocService.ResolveToInstance<OAuth2AccessTokenManager>());
        }

        protected virtual void RegisterBellelinEnvironmentValueProvider(IIoCService ioc)
        {
            ioc.RegisterSingleton(() => { return CreateEnvironmentTypeProvider(ioc); });
        }

        /// <summary>
        /// The environment type provider is taken from the resolved Application object rather than
        /// built here.
        /// </summary>
        IValueProvider<EnvironmentType> CreateEnvironmentTypeProvider(IIoCService iocService)
        {
            var app = iocService.ResolveToInstance<Application>();
            return app.ActiveBellelinEnvironmentProvider;
        }

        /// <summary>
        /// Three interfaces are registered, all served by the single lazily created
        /// LanguageManager.
        /// </summary>
        protected virtual void RegisterLanguageManager()
        {
            var ioc = IocService;

            ioc.RegisterSingleton<ILanguageProvider>(GetConcreteILanguageProviderInstance);
            ioc.RegisterSingleton<IValueProvider<Selberio.Core.Language>>(GetConcreteLanguageIValueProviderInstance);
            ioc.RegisterSingleton<ILanguageStorage>(GetConcreteILanguageStorageInstance);
        }

        protected ILanguageProvider GetConcreteILanguageProviderInstance()
        {
            return _LanguageManager.Value;
        }

        protected IValueProvider<Selberio.Core.Language> GetConcreteLanguageIValueProviderInstance()
        {
            return _LanguageManager.Value;
        }

        protected ILanguageStorage GetConcreteILanguageStorageInstance()
        {
            return _LanguageManager.Value;
        }

        protected virtual void RegisterPerformanceLogService(IIoCService iocService)
        {
            iocService.RegisterSingleton(() => { return CreatesInstanceOfPerformanceLogService(iocService); });
        }

        /// <summary>
        /// The performance log service reads the MAC address through MacAddressProviderKey and the
        /// device id through the DeviceIdProvider key.
        /// </summary>
        protected virtual Core.Diagnostics.TaskBased.ILogService<DomainModelServices.Performance.PerformanceMetric> CreatesInstanceOfPerformanceLogService(IIoCService iocService)
        {
            return new ConsolePerformanceMetricLogService(iocService.ResolveToInstance<IValueProvider<string>>(MacAddressProviderKey), iocService.ResolveToInstance<IValueProvider<string>>("DeviceIdProvider"));
        }

        /// <summary>
        /// The image quality provider comes from an abstract factory that also receives the
        /// container.
        /// </summary>
        internal void RegisterImageQualityOnBTAProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(() => { return CreateImageQualityOnBTAProvider(iocService); });
        }

        protected abstract IValueProvider<ImageQualityServerEnum> CreateImageQualityOnBTAProvider(IIoCService iocService);

        protected virtual void RegisterValueProviderSegment(IIoCService iocService)
        {
            iocService.RegisterSingleton(() => { return CreateSegmentListValueProvider(iocService); });
        }

        /// <summary>
        /// Wraps the segment provider with tracing when the all-providers or SegmentProvider target
        /// is listed.
        /// </summary>
        IValueProvider<IEnumerable<Segment>> CreateSegmentListValueProvider(IIoCService iocService)
        {
            var valueProvider = GetConcreteInstanceOfIValueProviderSegment();

            if (TracingTargets?.Contains(TracingTarget.AllOutgoingValueProviders) == true ||
                TracingTargets?.Contains(TracingTarget.SegmentProvider) == true)
            {
                var tracingNextLander
                    = iocService.ResolveToInstance<Core.Diagnostics.Tracing.TaskBased.ITraceListener>();
                var currentManagedThreadIdProvider
                    = iocService.ResolveToInstance<Core.Providers.IValueProvider<int>>(IOC_KEYNAME_GetCurrentThreadIdProvider);

                valueProvider = new TracingValueProvider<IEnumerable<Segment>>
                    (valueProvider, currentManagedThreadIdProvider, tracingNextLander);
            }

            return valueProvider;
        }

        protected virtual IValueProvider<IEnumerable<Segment>> GetConcreteInstanceOfIValueProviderSegment()
        {
            // Segments are built from the current language value.
            return new SegmentProvider(IocService.ResolveToInstance<IValueProvider<Selberio.Core.Language>>());
        }

        protected virtual void RegisterClientApplicationVersionProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(CreateClientApplicationProviderInstance, CLIENT_APPLICATION_VERSIONPROVIDER_KEY);
        }

        /// <summary>
        /// The version is read through GetClientApplicationVersion on each call, so a null token
        /// yields a null string.
        /// </summary>
        protected virtual Core.Providers.IValueProvider<string> CreateClientApplicationProviderInstance()
        {
            return new Core.Providers.ValueProvider<string>(() => { return GetClientApplicationVersion()?.Value; });
        }

        /// <summary>
        /// These two tokens form the first product of the User-Agent header.
        /// </summary>
        protected abstract RFC7230.Token GetClientApplicationVersion();

        protected abstract RFC7230.Token GetClientApplicationProductName();

        protected virtual void RegisterLiveTvService()
        {
            CreateLiveTvServiceInitializer()?.Initialize();
        }

        /// <summary>
        /// Returns null by default, so live TV service registration is skipped unless a subclass
        /// overrides this factory.
        /// </summary>
        protected virtual LiveTVServiceInitializer CreateLiveTvServiceInitializer()
        {
            return null;
        }

        protected virtual void RegisterStreamingService()
        {
            CreateStreamingServiceInitializerInitializer()?.Initialize();
        }

        protected virtual StreamingServiceInitializer CreateStreamingServiceInitializerInitializer()
        {
            return new StreamingServiceInitializer(IocService);
        }

        /// <summary>
        /// The registrations use factories that read the Lazy fields, so the fields only have to be
        /// assigned before the first resolution, not before registration.
        /// </summary>
        protected virtual void RegisterLineNumberComponents()
        {
            RegisterLineNumberStorageProviders(IocService);

            // Both Lazy fields read IocService when their factory runs.
            this._LazyPersistentLineNumberStorageProvider = new Lazy<LineNumberPersistentStorageProvider>(() => { return InstantiatePersistentStorageProvider(IocService); });
            this._LazyDispatchingLineNumberStorageProvider = new Lazy<DispatchingLineNumberStorageProvider>(() => { return CreateInstanceOfDispatchingLineNumberStorageProvider(IocService); });
        }

        /// <summary>
        /// The active registrations wrap the shared active storage, the persistent ones share one
        /// Lazy instance, and the dispatcher combines all four.
        /// </summary>
        private void RegisterLineNumberStorageProviders(IIoCService ioCService)
        {
            ioCService.Register(CreateInstanceOfActiveLineNumberProvider, ActiveLineNumberProviderKey);
            ioCService.Register(CreateInstanceOfActiveLineNumberStorage, ActiveLineNumberStorageKey);
            ioCService.Register(GetInstanceOfPersistentLineNumberProvider, PersistentLineNumberProviderKey);
            ioCService.Register(GetInstanceOfPersistentLineNumberStorage, PersistentLineNumberStorageKey);
            // This unkeyed storage registration is the one
            // CreateInstanceOfExplicitLineNumberProvider resolves as the active line number
            // storage.
            ioCService.Register<Core.Storage.TaskBased.IValueStorage<LineNumber>>(() => this._LazyDispatchingLineNumberStorageProvider.Value);
            ioCService.Register<IValueProvider<LineNumber>>(() => this._LazyDispatchingLineNumberStorageProvider.Value, DispatchingLineNumberProviderKey);
            // The unkeyed IValueProvider<LineNumber> is the explicit provider; other components
            // resolving a line number without a key get this one.
            ioCService.Register(() => { return CreateInstanceOfExplicitLineNumberProvider(ioCService); });
            ioCService.Register(() => { return CreateInstanceOfLineNumbersProvider(ioCService); });
        }

        protected virtual Core.Storage.TaskBased.IValueStorage<LineNumber> CreateInstanceOfActiveLineNumberStorage()
        {
            // Exposes the synchronous active storage through the task-based storage interface.
            return new Core.Storage.TaskBased.SyncToAsyncValueStorageAdapter<LineNumber>(this._LazyActiveLineNumberStorageProvider.Value);
        }

        protected virtual IValueProvider<LineNumber> CreateInstanceOfActiveLineNumberProvider()
        {
            // Exposes the same synchronous active storage through the task-based provider
            // interface.
            return new SyncToAsyncValueProviderAdapter<LineNumber>(this._LazyActiveLineNumberStorageProvider.Value);
        }

        protected virtual IValueProvider<LineNumber> GetInstanceOfPersistentLineNumberProvider()
        {
            return this._LazyPersistentLineNumberStorageProvider.Value;
        }

        protected virtual Core.Storage.TaskBased.IValueStorage<LineNumber> GetInstanceOfPersistentLineNumberStorage()
        {
            return this._LazyPersistentLineNumberStorageProvider.Value;
        }

        /// <summary>
        /// Persistent line numbers use the string provider and storage, the environment type and a
        /// LineNumber-to-string converter.
        /// </summary>
        private static LineNumberPersistentStorageProvider InstantiatePersistentStorageProvider(IIoCService ioc)
        {
            var applicationSettingsProvider = ioc.ResolveToInstance<Core.Providers.IValueProvider<string, string>>();
            var applicationSettingsStorage = ioc.ResolveToInstance<Core.Storage.IValueStorage<string, string>>();
            var environmentTypeProvider = ioc.ResolveToInstance<IValueProvider<EnvironmentType>>();
            var lineNumberConverter = ioc.ResolveToInstance<IBidirectionalConverter<LineNumber, string>>();

            return new LineNumberPersistentStorageProvider(applicationSettingsProvider, applicationSettingsStorage, environmentTypeProvider, lineNumberConverter);
        }

        /// <summary>
        /// Resolves the four keyed registrations, so their keys must match the ones used in
        /// RegisterLineNumberStorageProviders.
        /// </summary>
        protected virtual DispatchingLineNumberStorageProvider CreateInstanceOfDispatchingLineNumberStorageProvider(IIoCService ioc)
        {
            var activeLineNumberStorageProvider = ioc.ResolveToInstance<Core.Storage.TaskBased.IValueStorage<LineNumber>>(ActiveLineNumberStorageKey);
            var persistentLineNumberStorageProvider = ioc.ResolveToInstance<Core.Storage.TaskBased.IValueStorage<LineNumber>>(PersistentLineNumberStorageKey);
            var activelineNumberProvider = ioc.ResolveToInstance<IValueProvider<LineNumber>>(ActiveLineNumberProviderKey);
            var persistentLineNumberProvider = ioc.ResolveToInstance<IValueProvider<LineNumber>>(PersistentLineNumberProviderKey);

            return new DispatchingLineNumberStorageProvider
            (
                activeLineNumberStorageProvider,
                activelineNumberProvider,
                persistentLineNumberStorageProvider,
                persistentLineNumberProvider
            );
        }

        /// <summary>
        /// Combines the dispatching provider, the unkeyed storage, the line-numbers response
        /// provider, a selection callback and the application's synchronized migration handler.
        /// </summary>
        private IValueProvider<LineNumber> CreateInstanceOfExplicitLineNumberProvider(IIoCService iocService)
        {
            var defaultLineNumberProvider = iocService.ResolveToInstance<IValueProvider<LineNumber>>(DispatchingLineNumberProviderKey);
            var activeLineNumberStorage = iocService.ResolveToInstance<Core.Storage.TaskBased.IValueStorage<LineNumber>>();
            var lineNumbersProvider = iocService.ResolveToInstance<IValueProvider<GetLineNumbersResponse>>();
            var application = iocService.ResolveToInstance<Application>();

            return new ExplicitLineNumberProvider(defaultLineNumberProvider, activeLineNumberStorage, lineNumbersProvider, token => InvokeCallBackWhenLineNumberIsNull(iocService, token), application.OnLineNumberMigrated_Synchronized);
        }

        /// <summary>
        /// All dependencies are resolved when this factory runs.
        /// </summary>
        protected virtual IValueProvider<GetLineNumbersResponse> CreateInstanceOfLineNumbersProvider(IIoCService iocService)
        {
            var accountService = iocService.ResolveToInstance<Bellelin.TV.Services.AccountService.IAccountService>();
            var userProfileService = iocService.ResolveToInstance<Bellelin.TV.UserProfile.OTT.IUserProfileService>();
            var userProfileSettingProvider = iocService.ResolveToInstance<IValueProvider<TVBootIntegration.Model.BootConfigurationSettings.UserProfileInformationSettings>>();
            var userProfileToLineNumberConverter = iocService.ResolveToInstance<IConverter<Bellelin.TV.UserProfile.OTT.UserProfile, LineNumber>>();
            var accountToLineNumberConverter = iocService.ResolveToInstance<IConverter<Tuple<DataModel.IAccount, bool>, LineNumber>>();
            var networkConnectionTypeProvider = iocService.ResolveToInstance<IValueProvider<Bellelin.BTA.NetworkConnectionType>>();

            return new LineNumbersProvider(accountService, userProfileService, userProfileSettingProvider, userProfileToLineNumberConverter, accountToLineNumberConverter, networkConnectionTypeProvider);
        }

        /// <summary>
        /// Callback given to ExplicitLineNumberProvider: fetches the available line numbers and
        /// passes them to the synchronized selection.
        /// </summary>
        private async Task<LineNumber> InvokeCallBackWhenLineNumberIsNull(IIoCService iocService, CancellationToken? token)
        {
            var getLineNumbersResponseProvider = iocService.ResolveToInstance<IValueProvider<GetLineNumbersResponse>>();
            var application = iocService.ResolveToInstance<Application>();

            GetLineNumbersResponse getLineNumbersResponse = await getLineNumbersResponseProvider.GetValue(token).ConfigureAwait(continueOnCapturedContext: false);

            var task = OnLineNumberSelectionIsRequired_Synchronized(application, getLineNumbersResponse, token);

            var lineNumber = await task.ConfigureAwait(continueOnCapturedContext: false);
            return lineNumber;
        }

        /// <summary>
        /// Concurrent calls with the same line number set share one selection. Example: values 7
        /// and 3 sort to 3, 7, giving the key OnLineNumberSelectionIsRequired_3_7_; a second caller
        /// with the same two values joins the pending task.
        /// </summary>
        private Task<LineNumber> OnLineNumberSelectionIsRequired_Synchronized(Application application, GetLineNumbersResponse getLineNumbersResponse, CancellationToken? token)
        {
            // A null result leaves this empty, giving the key OnLineNumberSelectionIsRequired_ for
            // every such call.
            string lineNumberString = "";
            var lineNumbers = getLineNumbersResponse.Result;

            if (lineNumbers != null)
            {
                // Sorting makes the key independent of response order; duplicates appear twice in
                // the key.
                var orderListLineNumberValues = lineNumbers.OrderBy(lineNumber => lineNumber.Value).ToList();
                orderListLineNumberValues.ForEach(lineNumber => lineNumberString = lineNumberString + lineNumber.Value + "_");
            }

            string operationContext_Key = "OnLineNumberSelectionIsRequired_" + lineNumberString;

            var functionalOperation = new ValueProvider<GetLineNumbersResponse, LineNumber>(application.OnLineNumberSelectionIsRequired);

            // The shared dictionary field holds pending tasks by key, across all calls on this
            // initializer.
            return OperationSynchronizer<GetLineNumbersResponse, LineNumber>.PerformOperation(_LineNumberSelectionIsRequiredSynchronizationContext, operationContext_Key, functionalOperation, getLineNumbersResponse, token);
        }

        protected virtual void RegisterSylatroCMSService()
        {
            // This initializer is created without arguments and gets the container and tracing
            // targets in Initialize.
            CreateSylatroCMSServiceInitializer().Initialize(IocService, TracingTargets);
        }

        private SylatroDigitalContentWebServiceInitializer CreateSylatroCMSServiceInitializer()
        {
            return new SylatroDigitalContentWebServiceInitializer();
        }

        /// <summary>
        /// Gets the provider which synchronizes and caches the system information.
        /// </summary>
        private IValueProvider<DeviceManagement.ISystemInformation> CachingAndSynchronizingSystemInformationProvider
        {
            get { return _LazyCachingAndSynchronizingSystemInformationProvider.Value; }
        }

        /// <summary>
        /// This method creates a provider which lets concurrent requests on the
        /// <see cref="CurrentlyUsedDeviceInformationProvider"/> share one operation
        /// and caches the successfully evaluated value.
        /// </summary>
        private static IValueProvider<DeviceManagement.ISystemInformation> CreateCachingAndSynchronizingSystemInformationProvider(ApplicationInitializerBase application)
        {
            // A null initializer throws ArgumentNullException before any provider is read.
            if (application == null) { throw new ArgumentNullException(nameof(application)); }

            IValueProvider<DeviceManagement.ISystemInformation> defaultValueProvider = application.CurrentlyUsedDeviceInformationProvider;

            // The dictionary is local to this factory, so operation sharing covers only callers of
            // this provider instance.
            var synchronizationContext = new ThreadSafeDictionary<string, Task<DeviceManagement.ISystemInformation>>();

            // Concurrent GetValue calls with the same operation key share one evaluation of the
            // default provider.
            var valueProvider = new ValueProvider<DeviceManagement.ISystemInformation>
            (
                cToken => ParameterlessOperationSynchronizer<DeviceManagement.ISystemInformation>.PerformOperation(synchronizationContext, nameof(CurrentlyUsedDeviceInformationProvider) + "_GetValue", defaultValueProvider, cToken)
            );

            // A task that ran to completion is reused on later calls, per the
            // reuseIfRanToCompletion flag.
            Core.Providers.IValueProvider<Task<DeviceManagement.ISystemInformation>> foreverCachingSystemInformationProvider = new Core.TaskBased.StatusBasedTaskCache<DeviceManagement.ISystemInformation>
            (
                freshTaskProvider: valueProvider, reuseIfRanToCompletion: true
            );

            // The outer lambda ignores its token; the cache's GetValue is called without one.
            return new ValueProvider<DeviceManagement.ISystemInformation>
            (
                cToken => foreverCachingSystemInformationProvider.GetValue()
            );
        }

        protected virtual void RegisterSystemInformationProvider(IIoCService iocService)
        {
            // The caching provider is read through the property when the singleton factory runs,
            // then optionally wrapped with tracing.
            iocService.RegisterSingleton(() => { return CreateSystemInformationProvider(iocService, this.CachingAndSynchronizingSystemInformationProvider, this.TracingTargets); });
            // The device facts the user profile and download-to-go user agents send, read from the system information.
            iocService.RegisterSingleton(() => new Models.ClientVersionProfile(iocService.ResolveToInstance<IValueProvider<DeviceManagement.ISystemInformation>>()));
        }

        /// <summary>
        /// Static so it depends only on its arguments; the tracing wrapper is added for the
        /// all-providers or SystemInformationValueProvider target.
        /// </summary>
        private static IValueProvider<DeviceManagement.ISystemInformation> CreateSystemInformationProvider(IIoCService iocService, IValueProvider<DeviceManagement.ISystemInformation> systemInformationValueProvider, IReadOnlyList<TracingTarget> tracingTargets)
        {
            if (tracingTargets?.Contains(TracingTarget.AllOutgoingValueProviders) == true ||
                tracingTargets?.Contains(TracingTarget.SystemInformationValueProvider) == true)
            {
                var tracingNextLander
                    = iocService.ResolveToInstance<Core.Diagnostics.Tracing.TaskBased.ITraceListener>();
                var currentManagedThreadIdProvider
                    = iocService.ResolveToInstance<Core.Providers.IValueProvider<int>>(IOC_KEYNAME_GetCurrentThreadIdProvider);

                systemInformationValueProvider = new TracingValueProvider<DeviceManagement.ISystemInformation>
                    (systemInformationValueProvider, currentManagedThreadIdProvider, tracingNextLander);
            }

            return systemInformationValueProvider;
        }

        /// <summary>
        /// Tracing components are registered only when at least one target is listed, so the
        /// target-specific wrappers elsewhere can rely on them.
        /// </summary>
        protected virtual void RegisterTracing(IIoCService iocService)
        {
            if (TracingTargets?.Any() == true)
            {
                RegisterTracingLogService(iocService);
                RegisterCurrentManagedThreadIdProvider(iocService);
                RegisterOperationTracer(iocService);
                RegisterTaskBasedOperationTracer(iocService);
                RegisterTaskBasedTraceListener(iocService);
                RegisterTraceListener(iocService);
            }
        }

        protected virtual void RegisterCurrentManagedThreadIdProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(() => { return GetCurrentManagedThreadIdProvider(); }, IOC_KEYNAME_GetCurrentThreadIdProvider);
        }

        /// <summary>
        /// Returns null by default, so wrappers that check for a null thread-id provider skip
        /// tracing unless a subclass overrides this.
        /// </summary>
        protected virtual Core.Providers.IValueProvider<int> GetCurrentManagedThreadIdProvider()
        {
            return null;
        }

        protected virtual void RegisterOperationTracer(IIoCService iocService)
        {
            iocService.Register(GetOperationTracerInstance);
        }

        /// <summary>
        /// Builds the synchronous operation tracer over the task-based listener and the thread-id
        /// provider.
        /// </summary>
        protected virtual Bellelin.TV.Core.Diagnostics.IOperationTracer GetOperationTracerInstance()
        {
            var iocService = IocService;

            var tracingNextLander
                = iocService.ResolveToInstance<Core.Diagnostics.Tracing.TaskBased.ITraceListener>();
            var currentManagedThreadIdProvider
                = iocService.ResolveToInstance<Core.Providers.IValueProvider<int>>(IOC_KEYNAME_GetCurrentThreadIdProvider);

            return new Bellelin.TV.Core.Diagnostics.OperationTracer(tracingNextLander, currentManagedThreadIdProvider);
        }

        protected virtual void RegisterTaskBasedOperationTracer(IIoCService iocService)
        {
            iocService.Register(GetConcreteTaskBasedOperationTracerInstance);
        }

        /// <summary>
        /// Same inputs as the synchronous tracer, for the task-based variant.
        /// </summary>
        protected virtual Bellelin.TV.Core.Diagnostics.TaskBased.IOperationTracer GetConcreteTaskBasedOperationTracerInstance()
        {
            var iocService = IocService;

            var tracingNextLander
                = iocService.ResolveToInstance<Core.Diagnostics.Tracing.TaskBased.ITraceListener>();
            var currentManagedThreadIdProvider
                = iocService.ResolveToInstance<Core.Providers.IValueProvider<int>>(IOC_KEYNAME_GetCurrentThreadIdProvider);

            return new Bellelin.TV.Core.Diagnostics.TaskBased.OperationTracer(tracingNextLander, currentManagedThreadIdProvider);
        }

        protected virtual void RegisterTaskBasedTraceListener(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetInstanceOfTaskBasedTraceListener);
        }

        protected virtual Core.Diagnostics.Tracing.TaskBased.ITraceListener GetInstanceOfTaskBasedTraceListener()
        {
            var logService = IocService.ResolveToInstance<TaskBased.ILogService<string>>();

            // A null log service yields a null listener, which the HTTP and file storage wrappers
            // check before tracing.
            if (logService == null) { return null; }

            return new Core.Diagnostics.Tracing.TaskBased.LoggingTraceListener(logService);
        }

        protected virtual void RegisterTraceListener(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetInstanceOfTraceListener);
        }

        protected virtual Core.Diagnostics.Tracing.ITraceListener GetInstanceOfTraceListener()
        {
            var logService = IocService.ResolveToInstance<ILogService<string>>();

            // Same null rule for the synchronous listener.
            if (logService == null) { return null; }

            return new Core.Diagnostics.Tracing.LoggingTraceListener(logService);
        }

        protected virtual RFC7230.Token GetCommonCodeVersion()
        {
            // The version string comes from the loaded client assembly's name; an empty result
            // falls back to NoVersion.
            string commonCodeVersion = Assembly.Load(new AssemblyName("Bellelin.TV.Client")).GetName().Version.ToString();
            return new RFC7230.Token(String.IsNullOrEmpty(commonCodeVersion) ? "NoVersion" : commonCodeVersion);
        }

        /// <summary>
        /// Product name of the second User-Agent entry.
        /// </summary>
        protected virtual RFC7230.Token GetCommonCodeProductName()
        {
            return new RFC7230.Token("CC");
        }

        /// <summary>
        /// Returns two products, the client application first and the common code second, which
        /// sets their order in the header.
        /// </summary>
        protected virtual IList<RFC7231.Product> GetUserAgentProducts()
        {
            var clientApplicationVersionProduct                     = new Product(GetClientApplicationProductName(), new ProductVersion(GetClientApplicationVersion()));
            var commonCodeVersionProduct = new Product(GetCommonCodeProductName(), new ProductVersion(GetCommonCodeVersion()));
            return new List<Product>
            {
                clientApplicationVersionProduct,
                commonCodeVersionProduct
            };
        }

        /// <summary>
        /// Builds the header once from the product list; a null list produces a header with no
        /// entries.
        /// </summary>
        protected virtual IValueProvider<UserAgentHeader> CreateUserAgentHeaderValueProvider()
        {
            var products = GetUserAgentProducts();

            var productList = new List<UserAgentHeader.ProductEntry>();
            if (products != null)
            {
                foreach (var product in products)
                    productList.Add(new UserAgentHeader.ProductEntry(product));
            }

            // The header value is fixed when the provider is built.
            return new ValueProvider<UserAgentHeader>(new UserAgentHeader
            {
                UserAgent = productList
            });
        }
        /// <summary>
        /// Returns the Lazy-cached provider, so its factory runs at most once after publication.
        /// </summary>
        protected virtual IValueProvider<UserAgentHeader> GetUserAgentHeaderValueProvider()
        {
            return _UserAgentHeaderValueProvider.Value;
        }

        /// <summary>
        /// Registers the profile cache directory, the session identifier, the SDK and the active
        /// profile provider, in that order.
        /// </summary>
        protected virtual void RegisterUserProfileService(IIoCService iocService)
        {
            IIoCService ioc = iocService;

            RegisterDirectoryInfoProviderForUserProfileCaching(ioc);
            RegisterClientSessionIdentifierProvider(ioc);
            RegisterUserProfileSDKService(ioc);
            RegisterValueProviders(ioc);
        }

        private void RegisterValueProviders(IIoCService ioc)
        {
            RegisterActiveUserProfileProvider(ioc);
        }

        private void RegisterActiveUserProfileProvider(IIoCService ioc)
        {
            IocService.RegisterSingleton(() => { return CreateInstanceOfuserProfileProvider(ioc); });
        }

        /// <summary>
        /// The active profile provider resolves the unkeyed line number provider, which is the
        /// explicit one.
        /// </summary>
        protected virtual IValueProvider<Bellelin.TV.UserProfile.OTT.UserProfile> CreateInstanceOfuserProfileProvider(IIoCService ioCService)
        {
            var lineNumberProvider = ioCService.ResolveToInstance<IValueProvider<LineNumber>>();
            var userProfileService = ioCService.ResolveToInstance<Bellelin.TV.UserProfile.OTT.IUserProfileService>();
            var userProfileSettingProvider = ioCService.ResolveToInstance<IValueProvider<TVBootIntegration.Model.BootConfigurationSettings.UserProfileInformationSettings>>();

            return new Providers.UserProfile.ActiveUserProfileProvider(lineNumberProvider, userProfileService, userProfileSettingProvider);
        }

        private void RegisterDirectoryInfoProviderForUserProfileCaching(IIoCService iocService)
        {
            iocService.RegisterSingleton(() => { return CreateDirectoryInfoProviderForUserProfileCaching(iocService); }, "UserProfileCacheDirectoryInfoProvider");
        }

        /// <summary>
        /// Registered under UserProfileCacheDirectoryInfoProvider.
        /// </summary>
        protected abstract IValueProvider<DirectoryInfo> CreateDirectoryInfoProviderForUserProfileCaching(IIoCService iocService);

        private void RegisterClientSessionIdentifierProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(() => { return CreateInstanceOfClientSessionIdentifierProvider(iocService); }, "ClientSessionIdentifierProvider");
        }

        /// <summary>
        /// A new session id provider is created for the singleton registered under
        /// ClientSessionIdentifierProvider.
        /// </summary>
        protected virtual Providers.UserProfile.ClientSessionIdProvider CreateInstanceOfClientSessionIdentifierProvider(IIoCService iocService)
        {
            return new Providers.UserProfile.ClientSessionIdProvider();
        }

        private void RegisterUserProfileSDKService(IIoCService iocService)
        {
            // The SDK initializer receives the container in Initialize.
            CreateInstanceOfUserProfileSDKService().Initialize(iocService);
        }

        protected virtual UserProfileSDKInitializer CreateInstanceOfUserProfileSDKService()
        {
            return new UserProfileSDKInitializer();
        }

        protected virtual void RegisterD2GoSDKService()
        {
            // The download-to-go initializer receives the container and tracing targets in
            // Initialize.
            CreateD2GoSDKServiceInitializer().Initialize(IocService,TracingTargets);
        }

        private D2GoSDKInitializer CreateD2GoSDKServiceInitializer()
        {
            return new D2GoSDKInitializer();
        }

        protected virtual void RegisterVodService()
        {
            // The VOD initializer is told whether download-to-go is supported.
            CreateVodServiceInitializer().Initialize(IocService, SupportsDownloadToGo, TracingTargets);
        }

        /// <summary>
        /// False by default; subclasses override to enable download-to-go in the VOD service.
        /// </summary>
        protected virtual bool SupportsDownloadToGo { get { return false; } }

        protected abstract VodServiceInitializer CreateVodServiceInitializer();
    }
}
