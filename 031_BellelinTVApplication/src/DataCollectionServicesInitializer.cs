using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Converters;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.Providers.TaskBased;
using Bellelin.TV.Application.Services;
using Bellelin.TV.Application.Services.DataCollection;
using Bellelin.TV.DataCollection.API;
using Bellelin.TV.DataCollection.API.TaskBased;
using Bellelin.TV.DataCollection.Factory;
using System;
using System.Threading.Tasks;
using Bellelin.TV.DataCollection.Serialization;
using Bellelin.Core.Serialization;
using Selberio.Core;
using Bellelin.Core.Runnable;
using System.Collections.Generic;
using Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using SELTEREL.JSON;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.TaskBased;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// Initializes the instances that take part in the data collection functionality.
    /// </summary>
    public abstract class DataCollectionServicesInitializer
    {
        /// <summary>
        /// The data collection HTTP client name
        /// </summary>
        public const string DataCollectionHttpClientName = "DataCollectionHttpClient";

        /// <summary>
        /// The data collection message storage provider name format
        /// </summary>
        public const string DataCollectionMessageStorageProviderNameFormat = "DataCollectionMessageStorageProvider_{0}";

        /// <summary>
        /// The IoC service
        /// </summary>
        protected IIocService IocService;

        /// <summary>
        /// Gets the type of the concrete types of data collection message serializer.
        /// </summary>
        /// <returns></returns>
        protected abstract Type[] GetConcreteTypesOfDataCollectionMessageSerializer();

        /// <summary>
        /// Initializes a new instance of the <see cref="DataCollectionServicesInitializer"/> class.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <exception cref="System.ArgumentNullException">iocService</exception>
        public DataCollectionServicesInitializer(IIocService iocService)
        {
            IocService = iocService ?? throw new System.ArgumentNullException(paramName: nameof(iocService));
        }

        /// <summary>
        /// Initializes the data collection services.
        /// </summary>
        public virtual Task Initialize()
        {
            // Registrations run in dependency order: later steps resolve the serializer, URI,
            // settings, HTTP client and storage registrations made earlier, and the runnables step
            // needs the reporting service.
            RegisterServerKeyForDataTypeProvider
            (
                iocService: IocService
            );

            RegisterDataCollectionConfigurationSettingsConverter
            (
                iocService: IocService
            );

            RegisterSerializers
            (
                iocService: IocService
            );

            RegisterDataCollectionServicesUriProvider
            (
                iocService: IocService
            );

            RegisterDataCollectionSettingsProvider
            (
                iocService: IocService
            );

            RegisterHttpClientProvider
            (
                iocService: IocService
            );

            // Message storage must be registered after the serializers because each provider
            // resolves the send status aware message serializer when it is created.
            RegisterDataCollectionMessageStorageProviders
            (
                iocService: IocService
            );

            RegisterServices
            (
                iocService: IocService
            );

            // Must come last: this resolves IReportingService and the per-type services it builds.
            RegisterRunnables
            (
                iocService: IocService
            );            

            // All registration is synchronous, so an already completed task is returned.
            return Task.FromResult<bool>(result: true);
        }

        /// <summary>
        /// Registers the services.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterServices(IIocService iocService)
        {
            RegisterDataCollectionService(iocService: iocService);
        }

        /// <summary>
        /// Registers the serializers.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterSerializers(IIocService iocService)
        {
            RegisterDataCollectionSendStatusAwareMessageSerializer(iocService: iocService);
            RegisterDataCollectionMessageSerializer(iocService: iocService);
        }

        /// <summary>
        /// Registers the data collection services URI provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterDataCollectionServicesUriProvider(IIocService iocService)
        {
            RegisterDataCollectionServicesUriProvider
            (
                iocService: iocService,
                key: default(string),
                concreteTypes: GetConcreteTypesOfDataCollectionServicesUriProvider()
            );
        }

        /// <summary>
        /// Registers the data collection services URI provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteTypes">The concrete types.</param>
        protected virtual void RegisterDataCollectionServicesUriProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // The key parameter is ignored here and the default key is always used.
            iocService.RegisterSingletonType<IValueProvider<Bellelin.TV.DataCollection.Services.DataType, Uri>>
            (
                key: default(string),
                resolveEvenIfNotRegistered: true,
                concreteTypes: concreteTypes
            );
        }

        /// <summary>
        /// Gets the type of the concrete types of data collection services URI provider.
        /// </summary>
        /// <returns></returns>
        protected virtual Type[] GetConcreteTypesOfDataCollectionServicesUriProvider()
        {
            return new Type[]
            {
                typeof(DataCollectionDataTypeBasedUriProvider),
            };
        }

        /// <summary>
        /// Registers the data collection settings provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterDataCollectionSettingsProvider(IIocService iocService)
        {
            RegisterDataCollectionSettingsProvider
            (
                iocService: iocService,
                key: default(string),
                concreteTypes: GetConcreteTypesOfDataCollectionSettingsProvider()
            );
        }

        /// <summary>
        /// Registers the data collection settings provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteTypes">The concrete types.</param>
        protected virtual void RegisterDataCollectionSettingsProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // The key parameter is ignored and no resolveEvenIfNotRegistered flag is passed here.
            iocService.RegisterSingletonType<IValueProvider<DataCollectionConfigurationSettings>>
            (
                key: default(string),
                concreteTypes: concreteTypes
            );
        }

        /// <summary>
        /// Gets the type of the concrete types of data collection settings provider.
        /// </summary>
        /// <returns></returns>
        protected virtual Type[] GetConcreteTypesOfDataCollectionSettingsProvider()
        {
            return new Type[]
            {
                typeof(DataCollectionConfigurationSettingsProvider),
            };
        }

        /// <summary>
        /// Registers the data collection configuration settings converter.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterDataCollectionConfigurationSettingsConverter(IIocService iocService)
        {
            RegisterDataCollectionConfigurationSettingsConverter
            (
                iocService: iocService,
                key: default(string),
                concreteTypes: GetConcreteTypesOfDataCollectionConfigurationSettingsConverter()
            );
        }

        /// <summary>
        /// Registers the data collection configuration settings converter.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteTypes">The concrete types.</param>
        protected virtual void RegisterDataCollectionConfigurationSettingsConverter(IIocService iocService, string key, params Type[] concreteTypes)
        {
            // The key parameter is ignored here as well; the converter is always registered under
            // the default key.
            iocService.RegisterSingletonType<IConverter<DataCollectionSettings, DataCollectionConfigurationSettings>>
            (
                key: default(string),
                concreteTypes: concreteTypes
            );
        }

        /// <summary>
        /// Gets the type of the concrete types of data collection configuration settings converter.
        /// </summary>
        /// <returns></returns>
        protected virtual Type[] GetConcreteTypesOfDataCollectionConfigurationSettingsConverter()
        {
            return new Type[]
            {
                typeof(BootDataCollectionSettingsToAPIDataCollectionConfigurationSettings),
            };
    }

        /// <summary>
        /// Registers the server key for data type provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterServerKeyForDataTypeProvider(IIocService iocService)
        {
            RegisterServerKeyForDataTypeProvider
            (
                iocService: iocService,
                key: default(string),
                concreteTypes: GetConcreteTypesOfServerKeyForDataTypeProvider()
            );
        }

        /// <summary>
        /// Registers the server key for data type provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteTypes">The concrete types.</param>
        protected virtual void RegisterServerKeyForDataTypeProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<Bellelin.Core.Providers.IValueProvider<Bellelin.TV.DataCollection.Services.DataType, string>>
            (
                key: key,
                resolveEvenIfNotRegistered: true,
                concreteTypes: concreteTypes
            );
        }

        /// <summary>
        /// Gets the type of the concrete types of server key for data type provider.
        /// </summary>
        /// <returns></returns>
        protected virtual Type[] GetConcreteTypesOfServerKeyForDataTypeProvider()
        {
            return new Type[]
            {
                typeof(ServerKeyForDataTypeProvider),
            };
        }

        /// <summary>
        /// Registers the data collection message storage providers.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterDataCollectionMessageStorageProviders(IIocService iocService)
        {
            // Keys come from formatting DataType into the name format, so they must match the keys
            // built in GetConcreteInstanceOfDataCollectionService from the enumeration Name.
            DataType dataType = DataType.Event;
            RegisterDataCollectionMessageStorageProvider
            (
                iocService: iocService,
                key: string.Format(format: DataCollectionMessageStorageProviderNameFormat, arg0: dataType),
                instance: CreateDataCollectionMessageStorageProvider(iocService: iocService, dataType: dataType)
            );

            dataType = DataType.Metric;
            RegisterDataCollectionMessageStorageProvider
            (
                iocService: iocService,
                key: string.Format(format: DataCollectionMessageStorageProviderNameFormat, arg0: dataType),
                instance: CreateDataCollectionMessageStorageProvider(iocService: iocService, dataType: dataType)
            );
        }

        /// <summary>
        /// Registers the data collection message storage provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="instance">The instance.</param>
        protected virtual void RegisterDataCollectionMessageStorageProvider(IIocService iocService, string key, LazyDataTypeAwareSendStatusAwareMessageStorageProvider instance)
        {
            // One instance is registered under both the provider and the storage interface, so
            // reading and writing a data type's queue go through the same object.
            iocService.RegisterInstance<IValueProvider<ICollection<ISendStatusAwareMessage>>, Bellelin.Core.Storage.TaskBased.IValueStorage<ICollection<ISendStatusAwareMessage>>>
            (
                instance: instance,
                key: key,
                resolveEvenIfNotRegistered: true
            );
        }

        /// <summary>
        /// Creates the data collection message storage provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="dataType">Type of the data.</param>
        /// <returns></returns>
        protected virtual LazyDataTypeAwareSendStatusAwareMessageStorageProvider CreateDataCollectionMessageStorageProvider(IIocService iocService, DataType dataType)
        {
            // The file storage and serializer are resolved now, but the storage provider itself is
            // built only on first use.
            IAsyncFileStorageProvider fileStorageProvider = iocService.Resolve<IAsyncFileStorageProvider>(resolveEvenIfNotRegistered: true);

            ISerializer<ISendStatusAwareMessage, SELTEREL.JSON.IJsonValue> messageSerializer = iocService.Resolve<ISerializer<ISendStatusAwareMessage, SELTEREL.JSON.IJsonValue>>(resolveEvenIfNotRegistered: true);

            return new LazyDataTypeAwareSendStatusAwareMessageStorageProvider
            (
                new Lazy<DataTypeAwareSendStatusAwareMessageStorageProvider>
                (
                    () =>
                    {
                        // Lazy with isThreadSafe true builds this provider once even if several
                        // threads ask for it at the same moment.
                        return new DataTypeAwareSendStatusAwareMessageStorageProvider
                        (
                            dataType: dataType,
                            storageProvider: fileStorageProvider,
                            dataCollectionMessageSerializer: messageSerializer
                        );
                    },
                    isThreadSafe: true
                )
            );
        }

        /// <summary>
        /// Registers the HTTP client provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterHttpClientProvider(IIocService iocService)
        {
            RegisterHttpClientProvider
                (
                    iocService: iocService,
                    key: DataCollectionHttpClientName
                );
        }

        /// <summary>
        /// Registers the HTTP client provider.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        protected virtual void RegisterHttpClientProvider(IIocService iocService, string key)
        {
            // Wrapping CreateHttpClient in a ValueProvider defers building the client chain until
            // a value is asked for.
            iocService.RegisterInstance<IValueProvider<Bellelin.Core.HTTP1_1.TaskBased.IHttpClient>>
            (
                instance: new ValueProvider<Bellelin.Core.HTTP1_1.TaskBased.IHttpClient>(CreateHttpClient),
                key: key,
                resolveEvenIfNotRegistered: false
            );
        }

        /// <summary>
        /// Creates the native HTTP client.
        /// </summary>
        /// <returns></returns>
        protected virtual Bellelin.Core.HTTP1_1.TaskBased.IHttpClient CreateNativeHttpClient()
        {
            // Not resolved with resolveEvenIfNotRegistered, so a native IHttpClient must already
            // be registered by the platform.
            return IocService.Resolve<Bellelin.Core.HTTP1_1.TaskBased.IHttpClient>(resolveEvenIfNotRegistered: false);
        }

        /// <summary>
        /// Creates the HTTP client.
        /// </summary>
        /// <returns></returns>
        protected virtual Bellelin.Core.HTTP1_1.TaskBased.IHttpClient CreateHttpClient()
        {
            Bellelin.Core.HTTP1_1.TaskBased.IHttpClient httpClient = CreateNativeHttpClient();            
            ILogService<Bellelin.Core.TaskBased.TaskTimeoutException> timeoutLoggingHttpClientLogService = IocService.Resolve<ILogService<Bellelin.Core.TaskBased.TaskTimeoutException>>(key: null, resolveEvenIfNotRegistered: false);
            // Either of these may be null if not registered; how WrapTimeoutHttpClient treats a
            // null provider or log service is left to that method.
            Bellelin.Core.Providers.TaskBased.IValueProvider<System.TimeSpan> timeoutLoggingHttpClientTimeoutProvider = IocService.Resolve<Bellelin.Core.Providers.TaskBased.IValueProvider<System.TimeSpan>>(key: "TIMEOUT_TIME_HTTP_PROVIDER", resolveEvenIfNotRegistered: false);

            // The timeout wrapper sits closest to the native client, so it times each single
            // request, including each hop of a redirect.
            Bellelin.Core.HTTP1_1.TaskBased.IHttpClient timeoutWrapperHttpClient = httpClient.WrapTimeoutHttpClient
                    (
                        timeoutProvider: timeoutLoggingHttpClientTimeoutProvider,
                        logService: timeoutLoggingHttpClientLogService
                    );

            Bellelin.Core.HTTP1_1.ICookieStore cookieStore = IocService.Resolve<Bellelin.Core.HTTP1_1.ICookieStore>(resolveEvenIfNotRegistered: true);
            Bellelin.Core.Time.ITimeService timeService = IocService.Resolve<Bellelin.Core.Time.ITimeService>(resolveEvenIfNotRegistered: true);

            Bellelin.Core.HTTP1_1.TaskBased.SynchronizationContexts synchronizationContexts = new Bellelin.Core.HTTP1_1.TaskBased.SynchronizationContexts();

            Bellelin.Core.HTTP1_1.TaskBased.CookieHandlingUserAgent cookieHandlingHttpClient = new Bellelin.Core.HTTP1_1.TaskBased.CookieHandlingUserAgent
                    (
                        client: timeoutWrapperHttpClient,
                        cookieStore: cookieStore,
                        timeService: timeService
                    );

            // Each client built gets its own SynchronizationContexts, so request synchronization
            // is not shared between clients.
            Bellelin.Core.HTTP1_1.TaskBased.RequestSynchronizingUserAgent requestSynchronizingHttpClient = new Bellelin.Core.HTTP1_1.TaskBased.RequestSynchronizingUserAgent(cookieHandlingHttpClient, synchronizationContexts);

            // Redirecting is outermost, so every followed redirect passes again through
            // synchronization, cookie handling and the timeout.
            Bellelin.Core.HTTP1_1.TaskBased.RedirectingUserAgent redirectingHttpClient = new Bellelin.Core.HTTP1_1.TaskBased.RedirectingUserAgent(requestSynchronizingHttpClient);

            return redirectingHttpClient;
        }

        /// <summary>
        /// Registers the data collection send status aware message serializer.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterDataCollectionSendStatusAwareMessageSerializer(IIocService iocService)
        {
            RegisterDataCollectionSendStatusAwareMessageSerializer
            (
                iocService: iocService,
                key: default(string),
                concreteTypes: GetConcreteTypesOfDataCollectionSendStatusAwareMessageSerializer()
            );
        }

        /// <summary>
        /// Registers the data collection send status aware message serializer.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteTypes">The concrete types.</param>
        protected virtual void RegisterDataCollectionSendStatusAwareMessageSerializer(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<ISerializer<ISendStatusAwareMessage, SELTEREL.JSON.IJsonValue>>
            (
                key: key,
                resolveEvenIfNotRegistered: true,
                concreteTypes: concreteTypes
            );
        }

        /// <summary>
        /// Gets the type of the concrete types of data collection send status aware message serializer.
        /// </summary>
        /// <returns></returns>
        protected virtual Type[] GetConcreteTypesOfDataCollectionSendStatusAwareMessageSerializer()
        {
            return new Type[]
            {
                typeof(SendStatusAwareMessageSerializer),
            };
        }

        /// <summary>
        /// Registers the data collection message serializer.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterDataCollectionMessageSerializer(IIocService iocService)
        {
            RegisterDataCollectionMessageSerializer
            (
                iocService: iocService,
                key: default(string),
                concreteTypes: GetConcreteTypesOfDataCollectionMessageSerializer()
            );
        }

        /// <summary>
        /// Registers the data collection message serializer.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="concreteTypes">The concrete types.</param>
        protected virtual void RegisterDataCollectionMessageSerializer(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType<ISerializer<IMessage, SELTEREL.JSON.IJsonValue>>
            (
                key: key,
                resolveEvenIfNotRegistered: true,
                concreteTypes: concreteTypes
            );
        }

        /// <summary>
        /// Registers the data collection service.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterDataCollectionService(IIocService iocService)
        {
            RegisterDataCollectionServiceInstance
            (
                iocService: iocService, 
                key: default(string), 
                instance: GetConcreteInstanceOfDataCollectionService(iocService: iocService)
            );
        }

        /// <summary>
        /// Registers the data collection service instance.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="key">The key.</param>
        /// <param name="instance">The instance.</param>
        protected virtual void RegisterDataCollectionServiceInstance(IIocService iocService, string key, IReportingService instance)
        {
            iocService.RegisterInstance<IReportingService>
            (
                instance: instance,
                key: key,
                resolveEvenIfNotRegistered: true
            );
        }

        /// <summary>
        /// Gets the concrete instance of data collection service.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <returns></returns>
        protected virtual IReportingService GetConcreteInstanceOfDataCollectionService(IIocService iocService)
        {
            // Each data type maps to a factory; the caching provider is expected to build each
            // queueing service only on demand and reuse it.
            CachingDataTypeOrientedReportingServiceProvider cachingDataTypeOrientedReportingServiceProvider = new CachingDataTypeOrientedReportingServiceProvider
            (
                new Dictionary<DataType, Func<IReportingService>>()
                {
                    {
                        DataType.Event,

                        delegate
                        {
                            return GetConcreteInstanceOfQueueingDataCollectionService
                            (
                                iocService: iocService,
                                messageProviderStorageKey: string.Format(format: DataCollectionMessageStorageProviderNameFormat, arg0: ((Bellelin.Core.Enumeration.EnumerationValue<string>)DataType.Event).Name)
                            );
                        }
                    },
                    {
                        DataType.Metric,

                        delegate
                        {
                            return GetConcreteInstanceOfQueueingDataCollectionService
                            (
                                iocService: iocService,
                                messageProviderStorageKey: string.Format(format: DataCollectionMessageStorageProviderNameFormat, arg0: ((Bellelin.Core.Enumeration.EnumerationValue<string>)DataType.Metric).Name)
                            );
                        }
                    },
                }
            );

            DataTypeAwareDataCollectionService result = new DataTypeAwareDataCollectionService(cachingDataTypeOrientedReportingServiceProvider);

            return result;            
        }

        /// <summary>
        /// Gets the concrete instance of queueing data collection service.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        /// <param name="messageProviderStorageKey">The message provider storage key.</param>
        /// <returns></returns>
        protected virtual IReportingService GetConcreteInstanceOfQueueingDataCollectionService(IIocService iocService, string messageProviderStorageKey)
        {
            // Resolved by DataCollectionHttpClientName, the key RegisterHttpClientProvider used.
            IValueProvider<Bellelin.Core.HTTP1_1.TaskBased.IHttpClient> httpClientProvider = IocService.Resolve<IValueProvider<Bellelin.Core.HTTP1_1.TaskBased.IHttpClient>>
            (
                key: DataCollectionHttpClientName,
                resolveEvenIfNotRegistered: true
            );

            IValueProvider<Bellelin.TV.DataCollection.Services.DataType, Uri> dataCollectionServicesUriProvider = IocService.Resolve<IValueProvider<Bellelin.TV.DataCollection.Services.DataType, Uri>>(resolveEvenIfNotRegistered: true);
            // The provider and the storage come from the same key, so both resolve to the one
            // registered instance for this data type.
            IValueProvider<ICollection<ISendStatusAwareMessage>> messageProvider = IocService.Resolve<IValueProvider<ICollection<ISendStatusAwareMessage>>>(key: messageProviderStorageKey, resolveEvenIfNotRegistered: true);            
            Bellelin.Core.Storage.TaskBased.IValueStorage<ICollection<ISendStatusAwareMessage>> messageStorageProvider = IocService.Resolve<Bellelin.Core.Storage.TaskBased.IValueStorage<ICollection<ISendStatusAwareMessage>>>(key: messageProviderStorageKey, resolveEvenIfNotRegistered: true);            
            Bellelin.Core.Time.TaskBased.ITimeService timeService = IocService.Resolve<Bellelin.Core.Time.TaskBased.ITimeService>(resolveEvenIfNotRegistered: true);
            ISerializer<IMessage, SELTEREL.JSON.IJsonValue> messageSerializer = IocService.Resolve<ISerializer<IMessage, SELTEREL.JSON.IJsonValue>>(resolveEvenIfNotRegistered: true);
            IValueProvider<DataCollectionConfigurationSettings> settingsProvider = IocService.Resolve<IValueProvider<DataCollectionConfigurationSettings>>(resolveEvenIfNotRegistered: true);

            IReportingService result = ServiceFactory.CreateDataCollectionService
            (
                httpClientProvider: httpClientProvider,
                dataCollectionServicesUriProvider: dataCollectionServicesUriProvider,
                messageProvider: messageProvider,
                messageStorageProvider: messageStorageProvider,
                timeService: timeService,
                messageSerializer: messageSerializer,
                settingsProvider: settingsProvider
            );

            return result;
        }

        /// <summary>
        /// Registers the runnables.
        /// </summary>
        /// <param name="iocService">The ioc service.</param>
        protected virtual void RegisterRunnables(IIocService iocService)
        {
            // Register the runnables.
            IList<Bellelin.Core.Runnable.TaskBased.IRunnable> runnables = iocService.Resolve<IList<Bellelin.Core.Runnable.TaskBased.IRunnable>>(resolveEvenIfNotRegistered: false);
            // Runnables are added only when the registered reporting service is the data type
            // aware one; any other implementation adds none.
            DataTypeAwareDataCollectionService dataCollectionService = null;

            if ((dataCollectionService = iocService.Resolve<IReportingService>(resolveEvenIfNotRegistered: true) as DataTypeAwareDataCollectionService) != null)
            {
                // Asking for each data type here builds its queueing service now, and the same
                // cached instances are then reused for reporting.
                IRunnable eventDataCollectionServiceInstance = dataCollectionService.DataCollectionServiceProvider.GetValue(key: DataType.Event) as IRunnable;
                IRunnable metricDataCollectionServiceInstance = dataCollectionService.DataCollectionServiceProvider.GetValue(key: DataType.Metric) as IRunnable;

                // If a service is not IRunnable, the as cast gives null and a null runnable is
                // passed to the wrapper.
                runnables.Add(item: new SynchronousToAsynchronousRunnable(runnable: eventDataCollectionServiceInstance));
                runnables.Add(item: new SynchronousToAsynchronousRunnable(runnable: metricDataCollectionServiceInstance));
            }            
        }
    }
}
