/*
 * Registers the app-rating components in the IoC container. Initialize builds a dedicated HTTP
 * client chain and registers its provider under a key. It then registers the settings provider,
 * the keyed URI provider and the counter storage types, and registers the services last.
 * CreateAppRatingService resolves the keyed HTTP client and URI providers, and the invoker
 * resolves the storage and settings providers registered earlier. The flush service resolves the
 * ILogAppRatingService that RegisterAppRatingService registers just before it. The order of calls
 * in Initialize and in RegisterServices must be kept for these resolves to succeed.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.Providers.AppRating;
using Bellelin.TV.Application.Providers.Configuration;
using Bellelin.TV.Application.Services;
using Bellelin.TV.Application.Services.AppRating;
using Bellelin.TV.AppRating.Bridge.Services;
using Bellelin.TV.AppRatingIntegration.Services.InternetClient;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using IUriProvider = Bellelin.Core.Providers.TaskBased.IUriProvider;

namespace Bellelin.TV.Application
{
    public class AppRatingInitializer
    {
        /// <summary>
        /// Key for the IUriProvider singleton; CreateAppRatingService resolves with the same key.
        /// </summary>
        public const string AppRatingUriProviderKey = "AppRatingConfigurationProvider";
        /// <summary>
        /// Key for this file's own HTTP client provider, which keeps it apart from any unkeyed
        /// IHttpClientProvider.
        /// </summary>
        public const string AppRatingHttpClientKey = "AppRatingHttpClient";

        protected Services.IIocService IocService;

        public AppRatingInitializer(Services.IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// Synchronous despite the Task return type; each later step depends on registrations from
        /// earlier ones.
        /// </summary>
        public virtual Task Initialize()
        {
            RegisterHttpClientProvider(IocService);
            RegisterAppRatingSettingsProvider(IocService);
            RegisterUriProvider(IocService);
            RegisterStorage(IocService);
            RegisterServices(IocService);
            return Task.FromResult(true);
        }

        protected virtual void RegisterHttpClientProvider(Services.IIocService iocService)
        {
            RegisterHttpClientProvider(iocService, key: AppRatingHttpClientKey);
        }

        protected virtual void RegisterHttpClientProvider(Services.IIocService iocService, string key)
        {
            // CreateHttpClient runs once here, and one HttpClientProvider wraps the resulting
            // chain under the given key.
            iocService.RegisterInstance<Bellelin.Core.Providers.TaskBased.IHttpClientProvider>(
                new HttpClientProvider(
                    CreateHttpClient()
                ),
                key: key);
        }

        /// <summary>
        /// Builds a decorator chain from the inside out: native client, timeout wrapper, cookie
        /// handling, request synchronizing, and redirecting as the outermost layer. A request
        /// passes the layers in the reverse order on its way to the native client.
        /// </summary>
        protected virtual IHttpClient CreateHttpClient()
        {
            // Native Http Client
            var httpClient = CreateNativeHttpClient();
            var cookieStore = IocService.Resolve<Bellelin.Core.HTTP1_1.ICookieStore>(mandatory: true);
            var timeService = IocService.Resolve<IReadOnlyTimeService>(mandatory: true);
            // The timeout log service and timeout value are resolved without mandatory: true,
            // unlike the cookie store and time service above.
            var timeoutLogService = IocService.Resolve<ILogService<Bellelin.Core.TaskBased.TaskTimeoutException>>();
            // The timeout value comes from the provider keyed "TIMEOUT_TIME_HTTP_PROVIDER".
            var timeoutTimeProvider = IocService.Resolve<IValueProvider<TimeSpan>>("TIMEOUT_TIME_HTTP_PROVIDER");
            // Timeout Http Client
            var httpClientTimeout = httpClient.WrapTimeoutHttpClient(timeoutTimeProvider, timeoutLogService);
            // A new SynchronizationContexts is created for this chain alone, not resolved from the
            // container, so it is not shared with other instances created elsewhere.
            var synchronizationContexts = new SynchronizationContexts();
            // Cookie Handling Http Client
            var cookieHandlingHttpClient = new CookieHandlingUserAgent(
                httpClientTimeout,
                cookieStore,
                timeService);
            // Synchronizing Http Client
            var synchronizingIHttpClient = new RequestSynchronizingUserAgent(cookieHandlingHttpClient, synchronizationContexts);
            //Redirecting User Agent
            return new RedirectingUserAgent(synchronizingIHttpClient);
        }

        protected virtual IHttpClient CreateNativeHttpClient()
        {
            // Override point for the innermost client; the default is the container's unkeyed
            // IHttpClient.
            return IocService.Resolve<IHttpClient>();
        }


        protected virtual void RegisterUriProvider(Services.IIocService iocService)
        {
            RegisterUriProvider(iocService, key: AppRatingUriProviderKey, concreteTypes: GetConcreteTypesOfIUriProvider());
        }

        protected virtual void RegisterUriProvider(Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Registered as a keyed singleton type, so the URI provider is only reachable with
            // AppRatingUriProviderKey.
            iocService.RegisterSingletonType(typeof(IUriProvider), key, concreteTypes: concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfIUriProvider()
        {
            return new Type[] { typeof(AppRatingConfigurationProvider) };
        }

        protected virtual void RegisterServices(Services.IIocService iocService)
        {
            // Must run before RegisterAppRatingFlushService, which resolves the
            // ILogAppRatingService registered here.
            RegisterAppRatingService(iocService);
            RegisterAppRatingInvoker(iocService);
            RegisterAppRatingFlushService(iocService);
            // Registered last as a singleton type, after the log service, invoker and flush
            // service instances are already in the container.
            iocService.RegisterSingletonType(typeof(IAppRatingService), concreteTypes: new Type[] { typeof(AppRatingService) });
        }

        protected virtual void RegisterAppRatingService(Services.IIocService iocService)
        {
            // Type inference registers the instance as ILogAppRatingService, the return type of
            // CreateAppRatingService, with no key.
            iocService.RegisterInstance(
                CreateAppRatingService());
        }

        protected virtual ILogAppRatingService CreateAppRatingService()
        {
            var httpClientProvider = IocService.Resolve<IHttpClientProvider>(key: AppRatingHttpClientKey, mandatory: true);
            var appRatingUriProvider = IocService.Resolve<IUriProvider>(key: AppRatingUriProviderKey, mandatory: true);
            // Combines the keyed HTTP client provider and keyed URI provider; both must already be
            // registered.
            return new LogAppRatingServiceBridge(httpClientProvider, appRatingUriProvider);
        }

        protected virtual void RegisterAppRatingInvoker(Services.IIocService iocService)
        {
            iocService.RegisterInstance(
                CreateAppRatingInvoker()
            );
        }

        protected virtual AppRatingInvoker CreateAppRatingInvoker()
        {
            // The application is captured here so the callback below can forward each rating
            // request to HandleAppRatingRequest.
            var application = IocService.Resolve<Application.Application>(mandatory: true);
            var timeService = IocService.Resolve<Bellelin.Core.TimeServices.TaskBased.IReadOnlyTimeService>(mandatory: true);
            var systemInformationProvider = IocService.Resolve<IReadOnlySystemInformationProvider>(mandatory: true);
            var subscriptionManager = IocService.Resolve<ISubscriptionManager>(mandatory: true);
            // IAppRatingStorage and the settings provider come from RegisterStorage and
            // RegisterAppRatingSettingsProvider, both called earlier in Initialize.
            var appRatingStorage = IocService.Resolve<IAppRatingStorage>(mandatory: true);
            var appRatingSettingsValueProvider = IocService.Resolve<IValueProvider<AppRatingSettings>>(mandatory: true);
            return new AppRatingInvoker(
                subscriptionManager: subscriptionManager,
                timeService: timeService,
                systemInformationProvider: systemInformationProvider,
                appRatingSettingsProvider: appRatingSettingsValueProvider,
                appRatingStorage: appRatingStorage,
                onAppRatingRequestCallback: eventArgs =>
                {
                    application.HandleAppRatingRequest(eventArgs);
                    return;
                });
        }

        protected virtual void RegisterAppRatingFlushService(Services.IIocService iocService)
        {
            // Null key: the flush service becomes the unkeyed AppRatingMessageFlushingService
            // registration.
            RegisterAppRatingFlushService(iocService, null, CreateAppRatingFlushService());
        }

        protected virtual void RegisterAppRatingFlushService(Services.IIocService iocService, string key,
            AppRatingMessageFlushingService instance)
        {
            iocService.RegisterInstance(instance, key, mandatory: true);
        }

        protected virtual AppRatingMessageFlushingService CreateAppRatingFlushService()
        {
            var subscriptionManager = IocService.Resolve<ISubscriptionManager>(mandatory: true);
            return new AppRatingMessageFlushingService(
                logAppRatingService: IocService.Resolve<ILogAppRatingService>(mandatory: true),
                subscriptionManager: subscriptionManager);
        }


        protected virtual void RegisterStorage(Services.IIocService iocService)
        {
            // Storage is registered before the counters provider; both default to the same
            // AppRatingStorage class.
            RegisterAppRatingCountersStorage(iocService);
            RegisterAppRatingCountersProvider(iocService);
        }

        protected virtual void RegisterAppRatingCountersStorage(Services.IIocService iocService)
        {
            RegisterAppRatingCountersStorage(iocService, key: null, concreteTypes : GetConcreteTypesOfIAppRatingStorage());
        }

        protected virtual void RegisterAppRatingCountersStorage(Services.IIocService iocService, 
            string key, 
            params Type[] concreteTypes)
        {
            // Uses RegisterType, unlike the singleton registrations elsewhere in this file.
            iocService.RegisterType<IAppRatingStorage>(key: key, concreteTypes: concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfIAppRatingStorage()
        {
            return new Type[]{ typeof(AppRatingStorage) };
        }

        protected virtual void RegisterAppRatingCountersProvider(Services.IIocService iocService)
        {
            RegisterAppRatingCountersProvider(iocService, key: null, concreteTypes : GetConcreteTypesOfAppRatingsCountersValueProvider());
        }

        protected virtual void RegisterAppRatingCountersProvider(Services.IIocService iocService,
            string key,
            params Type[] concreteTypes)
        {
            iocService.RegisterType<IValueProvider<AppRatingCounters>>(key, concreteTypes: concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfAppRatingsCountersValueProvider()
        {
            // AppRatingStorage also serves as the counters value provider; nothing here ties that
            // registration and the IAppRatingStorage one to a single instance.
            return new Type[] { typeof(AppRatingStorage) };
        }

        protected virtual void RegisterAppRatingSettingsProvider(Services.IIocService iocService)
        {
            RegisterAppRatingSettingsProvider(iocService, key: null, concreteTypes: GetConcreteTypesOfAppRatingSettingsProvider());
        }

        protected virtual void RegisterAppRatingSettingsProvider(Services.IIocService iocService,
            string key,
            params Type[] concreteTypes)
        {
            // The invoker resolves this settings provider, which is registered as the unkeyed
            // IValueProvider<AppRatingSettings>.
            iocService.RegisterType<IValueProvider<AppRatingSettings>>(key, concreteTypes: concreteTypes);
        }

        protected virtual Type[] GetConcreteTypesOfAppRatingSettingsProvider()
        {
            return new Type[] { typeof(AppRatingSettingsValueProvider) };
        }
    }
}
