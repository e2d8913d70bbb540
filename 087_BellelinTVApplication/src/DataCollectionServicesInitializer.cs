/*
 * Registers the data-collection stack in the IoC container. This covers an HTTP client wrapped
 * with authentication-token providers, a JSON message store, event and metric counter stores, and
 * a settings provider fed from boot configuration. It also registers a reporting service that
 * draws on all of these. Most registrations hand the container a factory method that resolves its
 * own dependencies from the same container. The message provider and message storage registrations
 * read one shared lazy object, so both interfaces resolve to a single store. A final integration
 * step registers converters and an SDK-facing reporting service that feeds device, network,
 * account and UI data into the underlying reporting service.
 */
using System;
using System.Threading;
using Bellelin.Core.Conversion;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.TV.Application.Converters;
using Bellelin.TV.Application.Providers.TaskBased;
using Bellelin.TV.Application.Services.DataCollection;
using Bellelin.TV.AVR.Bridge.TaskBased;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataCollection;
using Bellelin.TV.DataCollection.Providers;
using Bellelin.TV.DataCollection.Services;
using Bellelin.TV.DataModel;
using Bellelin.TV.DataCollectionSDKIntegration.Conversion;
using Bellelin.TV.DataCollectionSDKIntegration;
using Bellelin.TV.Instrumentation;
using Bellelin.TV.Instrumentation.Reporting;
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.Application.Initializers;

namespace Bellelin.TV.Application
{
    using HttpClient = global::Bellelin.TV.DataCollection.HttpClient;
    using BootDataCollectionSettings = TVBootIntegration.Model.BootConfigurationSettings.DataCollectionSettings;
    using SELTEREL.JSON;
    using TVBootIntegration;

    /// <summary>
    /// A concrete subclass must supply the MessageTrigger and UIInvocationPoint converters.
    /// CreateDataCollectionIntegrationService later resolves both from the container.
    /// </summary>
    public abstract class DataCollectionServicesInitializer
    {
        /// <summary>
        /// The field is static, so every instance shares it, and each constructor call replaces it
        /// with a new Lazy bound to that instance's container. The message provider and storage
        /// factories both read it, so whichever is resolved first creates the store and the other
        /// reuses it.
        /// </summary>
        private static Lazy<SerializedDataCollectionMessagesStorageProvider> _LazyMessagesStorageProvider;

        protected readonly IIoCService IocService;

        public DataCollectionServicesInitializer(IIoCService iocService)
        {
            // A null container fails here rather than later inside a factory.
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
            // Only the Lazy is created here. The storage provider itself is built on first read of
            // Value, which lets its dependencies be registered after this constructor runs.
            _LazyMessagesStorageProvider = new Lazy<SerializedDataCollectionMessagesStorageProvider>(CreateSerializedDataCollectionMessagesStorageProvider);
        }

        /// <summary>
        /// Order follows dependencies. The settings provider resolves the converter registered just
        /// before it. The reporting service resolves the HTTP client, message provider, message
        /// storage, settings provider and both counter stores registered above it. The integration
        /// step runs last because its service resolves that reporting service.
        /// </summary>
        public void Initialize()
        {
            RegisterHttpClient();
            RegisterSerializedMessagesProvider();
            RegisterSerializedMessagesStorage();
            RegisterEventCounterValueStorageProvider();
            RegisterMetricCounterValueStorageProvider();
            RegisterDataCollectionConfigurationSettingsConverter();
            RegisterDataCollectionConfigurationSettingsProvider();
            RegisterDataCollectionService();
            RegisterDataCollectionIntegration();
        }

        /// <summary>
        /// Converters are registered before the integration service because the service's factory
        /// resolves both of them.
        /// </summary>
        protected virtual void RegisterDataCollectionIntegration()
        {
            RegisterDataCollectionIntegrationConverters();
            RegisterDataCollectionIntegrationService();
        }

        protected void RegisterDataCollectionIntegrationConverters()
        {
            RegisterUIInvocationPointToInvocationPointConverter();
            RegisterMessageTriggerToActionConverter();
            RegisterSystemInformationToDeviceInfoConverter();
        }

        protected virtual void RegisterSystemInformationToDeviceInfoConverter()
        {
            IocService.RegisterSingleton(CreateSystemInformationConverter);
        }

        protected abstract global::Bellelin.Core.Providers.IValueProvider<MessageTrigger, global::Bellelin.TV.DataCollection.Action> CreateMessageTriggerToActionConverter();
        protected abstract global::Bellelin.Core.Providers.IValueProvider<UIInvocationPoint, global::Bellelin.TV.DataCollection.InvocationPoint> CreateUIInvocationPointToInvocationPointConverter();

        /// <summary>
        /// By default this returns the shared Instance rather than a new converter. An override can
        /// substitute another implementation without touching the registration.
        /// </summary>
        protected virtual IConverter<DeviceManagement.ISystemInformation, IDeviceInfo> CreateSystemInformationConverter()
        {
            return SystemInformationToDeviceInformationConverter.Instance;
        }

        protected virtual void RegisterMessageTriggerToActionConverter()
        {
            IocService.RegisterSingleton(CreateMessageTriggerToActionConverter);
        }

        protected virtual void RegisterUIInvocationPointToInvocationPointConverter()
        {
            IocService.RegisterSingleton(CreateUIInvocationPointToInvocationPointConverter);
        }

        protected virtual void RegisterDataCollectionIntegrationService()
        {
            IocService.RegisterSingleton(CreateDataCollectionIntegrationService);
        }

        /// <summary>
        /// Builds the SDK-facing reporting service around the DataCollection reporting service
        /// registered by RegisterDataCollectionService. That registration must therefore exist by
        /// the time the container calls this factory.
        /// </summary>
        protected virtual Instrumentation.Reporting.IReportingService CreateDataCollectionIntegrationService()
        {
            var iocService = IocService;
            var reportingService = iocService.ResolveToInstance<global::Bellelin.TV.DataCollection.Services.IReportingService>();
            var getMyIpAddressService = iocService.ResolveToInstance<IGetMyIpAddressService>();
            // The "MacAddressProvider" key is what picks this provider from the other
            // IValueProvider<string> registrations, such as the authentication token provider.
            var macAddressValueProvider = iocService.ResolveToInstance<IValueProvider<string>>("MacAddressProvider");
            var systemInformationProvider = iocService.ResolveToInstance<IValueProvider<DeviceManagement.ISystemInformation>>();
            // This is the task-based time service. The reporting service built in
            // GetConcreteInstanceOfDataCollectionReportingService resolves the non-task-based
            // ITimeService, so both must be registered.
            var time = iocService.ResolveToInstance<global::Bellelin.Core.Time.TaskBased.ITimeService>();
            // These two converters are the ones produced by the abstract factories and registered
            // in RegisterDataCollectionIntegrationConverters.
            var invocationPointConverter = iocService.ResolveToInstance<global::Bellelin.Core.Providers.IValueProvider<UIInvocationPoint, global::Bellelin.TV.DataCollection.InvocationPoint>>();
            var actionConverter = iocService.ResolveToInstance<global::Bellelin.Core.Providers.IValueProvider<MessageTrigger, global::Bellelin.TV.DataCollection.Action>>();
            // This comes from a static Instance, not the container, so container registrations
            // cannot replace it.
            var vodTypeConverter = Providers.VODCatalog.VODVariantToVodTypeProvider.Instance;
            var oAuth2ClientSource = iocService.ResolveToInstance<IValueProvider<Authorization.IAM.OAuth2Client>>();
            var accountInfoSource = iocService.ResolveToInstance<IValueProvider<BTA.Model.T_AccountInfo>>();
            var logger = iocService.ResolveToInstance<global::Bellelin.Core.Diagnostics.ILogService<Exception>>();
            
            var reportingIntegrationService =
                new global::Bellelin.TV.DataCollectionSDKIntegration.DataCollectionReportingService(
                    reportingService, 
                    getMyIpAddressService, 
                    macAddressValueProvider, 
                    systemInformationProvider,
                    time,
                    invocationPointConverter,
                    actionConverter,
                    vodTypeConverter,
                    oAuth2ClientSource,
                    accountInfoSource,
                    logger);
            
            return reportingIntegrationService;
        }

        #region Register Default Services

        protected virtual void RegisterHttpClient()
        {
            IocService.RegisterSingleton(GetConcreteInstanceInstanceOfHttpClient);
        }

        protected virtual void RegisterSerializedMessagesProvider()
        {
            IocService.RegisterSingleton(GetConcreteInstanceOfSerializedMessageProvider);
        }

        protected virtual void RegisterSerializedMessagesStorage()
        {
            IocService.RegisterSingleton(GetConcreteInstanceOfSerializedMessageStorage);
        }

        protected virtual void RegisterDataCollectionConfigurationSettingsProvider()
        {
            IocService.RegisterSingleton(GetConcreteInstanceOfDataCollectionConfigurationSettingsProvider);
        }

        protected virtual void RegisterDataCollectionConfigurationSettingsConverter()
        {
            // Unlike its neighbours, this uses Register rather than RegisterSingleton, so the
            // container's non-singleton rules apply to the converter.
            IocService.Register(GetConcreteInstanceOfDataCollectionConfigurationSettingsConverter);
        }

        protected virtual void RegisterEventCounterValueStorageProvider()
        {
            IocService.RegisterSingleton(GetConcreteInstanceOfEventCounterValueStorageProvider);
        }

        protected virtual void RegisterMetricCounterValueStorageProvider()
        {
            IocService.RegisterSingleton(GetConcreteInstanceOfMetricCounterValueStorageProvider);
        }

        protected virtual void RegisterDataCollectionService()
        {
            IocService.RegisterSingleton(GetConcreteInstanceOfDataCollectionReportingService);
        }

        /// <summary>
        /// Wraps the container's native task-based IHttpClient together with the token providers
        /// into the DataCollection HttpClient through Factory.CreateHttpClient.
        /// </summary>
        private HttpClient GetConcreteInstanceInstanceOfHttpClient()
        {
            var iocService = IocService;
            // Both token providers are looked up under the same key but with different types. The
            // container therefore needs a registration for each type under that key.
            var tokenProvider = iocService.ResolveToInstance<IValueProvider<string>>("AUTHENTICATION_TOKEN_VALUE_PROVIDER_KEY");
            var explicitProvider = iocService.ResolveToInstance<ExplicitValueProvider<string, string>>("AUTHENTICATION_TOKEN_VALUE_PROVIDER_KEY");
            var actualHttpClient = CreateNativeHttpClient();

            return Factory.CreateHttpClient(actualHttpClient, tokenProvider, explicitProvider);
        }

        private global::Bellelin.Core.HTTP1_1.TaskBased.IHttpClient CreateNativeHttpClient()
        {
            return IocService.ResolveToInstance<global::Bellelin.Core.HTTP1_1.TaskBased.IHttpClient>();
        }

        /// <summary>
        /// This and the storage factory below return the same lazily created object. Here it is
        /// seen as IValueProvider&lt;IJsonValue&gt;, and below as IValueStorage&lt;IJsonValue&gt;.
        /// </summary>
        private static IValueProvider<IJsonValue> GetConcreteInstanceOfSerializedMessageProvider()
        {
            return _LazyMessagesStorageProvider.Value;
        }

        private static IValueStorage<IJsonValue> GetConcreteInstanceOfSerializedMessageStorage()
        {
            return _LazyMessagesStorageProvider.Value;
        }

        /// <summary>
        /// This is the Lazy's factory. It runs at most once per Lazy, on the first read of Value,
        /// because the default Lazy mode is thread-safe execution and publication.
        /// </summary>
        private SerializedDataCollectionMessagesStorageProvider CreateSerializedDataCollectionMessagesStorageProvider()
        {
            var iocService = IocService;
            // The string-to-string provider and the string key-value storage are resolved by type
            // alone. The event and metric counter stores resolve the same pair.
            var stringToJsonValueProvider = iocService.ResolveToInstance<global::Bellelin.Core.Providers.IValueProvider<string, string>>();
            var storageProvider = iocService.ResolveToInstance<global::Bellelin.Core.Storage.IValueStorage<string, string>>();

            return new SerializedDataCollectionMessagesStorageProvider(stringToJsonValueProvider, storageProvider);
        }

        /// <summary>
        /// Returns a new converter on each call, which matches the non-singleton Register used for
        /// it.
        /// </summary>
        private static IConverter<BootDataCollectionSettings, DataCollectionConfigurationSettings> GetConcreteInstanceOfDataCollectionConfigurationSettingsConverter()
        {
            return new BootDataCollectionSettingsToAPIDataCollectionConfigurationSettings();
        }

        /// <summary>
        /// Combines the boot configuration service with the converter registered in
        /// RegisterDataCollectionConfigurationSettingsConverter.
        /// </summary>
        private IValueProvider<DataCollectionConfigurationSettings> GetConcreteInstanceOfDataCollectionConfigurationSettingsProvider()
        {
            var iocService = IocService;
            var configuration = iocService.ResolveToInstance<IBootConfigurationSettingsService>();
            var apiProviderConverter = iocService.ResolveToInstance<IConverter<BootDataCollectionSettings, DataCollectionConfigurationSettings>>();

            return new DataCollectionConfigurationSettingsProvider(configuration, apiProviderConverter);
        }

        /// <summary>
        /// The declared base return type matches the type that the reporting service factory
        /// resolves.
        /// </summary>
        private EventCounterValueStorageProviderBase GetConcreteInstanceOfEventCounterValueStorageProvider()
        {
            var iocService = IocService;
            var stringToJsonValueProvider = iocService.ResolveToInstance<global::Bellelin.Core.Providers.IValueProvider<string, string>>();
            var storageProvider = iocService.ResolveToInstance<global::Bellelin.Core.Storage.IValueStorage<string, string>>();

            return new EventCounterValueStorageProvider(stringToJsonValueProvider, storageProvider);
        }

        /// <summary>
        /// As with the event counter store, the base return type here matches what the reporting
        /// service resolves.
        /// </summary>
        private MetricCounterValueStorageProviderBase GetConcreteInstanceOfMetricCounterValueStorageProvider()
        {
            var iocService = IocService;
            var stringToJsonValueProvider = iocService.ResolveToInstance<global::Bellelin.Core.Providers.IValueProvider<string, string>>();
            var storageProvider = iocService.ResolveToInstance<global::Bellelin.Core.Storage.IValueStorage<string, string>>();

            return new MetricCounterValueStorageProvider(stringToJsonValueProvider, storageProvider);
        }

        /// <summary>
        /// Every argument is resolved from registrations made earlier in Initialize, apart from the
        /// non-task ITimeService, which comes from elsewhere in the container.
        /// </summary>
        private global::Bellelin.TV.DataCollection.Services.IReportingService GetConcreteInstanceOfDataCollectionReportingService()
        {
            var iocService = IocService;
            return Factory.CreateDataCollectionReportingService(
                iocService.ResolveToInstance<HttpClient>(), 
                iocService.ResolveToInstance<IValueProvider<IJsonValue>>(),
                iocService.ResolveToInstance<IValueStorage<IJsonValue>>(),
                iocService.ResolveToInstance<global::Bellelin.Core.Time.ITimeService>(),
                iocService.ResolveToInstance<IValueProvider<DataCollectionConfigurationSettings>>(),
                iocService.ResolveToInstance<EventCounterValueStorageProviderBase>(),
                iocService.ResolveToInstance<MetricCounterValueStorageProviderBase>(),
                CancellationToken.None);
        }

        #endregion
    }
}
