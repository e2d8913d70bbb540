/*
 * Registers the app-rating pieces in an IoC container: an HTTP client, the settings and URI
 * providers, rating storage, and the services that log, flush, rate and apply rules. Each
 * registration passes a factory method rather than a built object, so a factory's own lookups
 * happen when the container invokes it. The log service sends through the registered HttpClient to
 * the URI provider registered under a shared key. The rating service and the flushing service both
 * take that log service, and the handler draws on settings, storage, the rules service and the
 * application's request callback. Every factory is virtual so subclasses can swap single parts.
 */
using System;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.DeviceManagement;
using Bellelin.TV.AppRating;
using Bellelin.TV.AppRating.Bridge.Services;
using Bellelin.TV.AppRating.Http;
using Bellelin.TV.AppRatingIntegration.Services.InternetClient;
using Bellelin.TV.Application.Application;
using Bellelin.TV.Application.Providers.AppRating;
using Bellelin.TV.Application.Providers.Configuration;
using Bellelin.TV.Application.Services;
using Bellelin.TV.Application.Services.AppRating;
using Bellelin.TV.Application.Services.Reporting;
using Bellelin.TV.Application.Services.RulesTracking;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModelServices;
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.Application
{
    public class AppRatingInitializer
    {
        /// <summary>
        /// Registration key for the rating URI provider; CreateLogAppRatingService must resolve
        /// with this same key to find it.
        /// </summary>
        public const string AppRatingUriProviderKey = "AppRatingConfigurationProvider";

        /// <summary>
        /// Container into which every registration below goes, and from which some factories
        /// resolve their dependencies instead of using the passed parameter.
        /// </summary>
        protected IIoCService IocService;

        /// <summary>
        /// A null container is rejected here, so later calls can use IocService without a null
        /// check.
        /// </summary>
        public AppRatingInitializer(IIoCService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }


        /// <summary>
        /// Registration order does not constrain resolution here: for example, the handler factory
        /// resolves IAppRatingRulesService, which RegisterServices registers last. That works only
        /// because the handler factory is not invoked during registration.
        /// </summary>
        public virtual void Initialize()
        {
            IIoCService localIocService = IocService;

            RegisterHttpClient(localIocService);
            RegisterAppRatingSettingsProvider(localIocService);
            RegisterUriProvider(localIocService);
            RegisterStorage(localIocService);
            RegisterServices(localIocService);
        }

        protected virtual void RegisterHttpClient(
            IIoCService iocService)
        {
            // The lambda defers CreateHttpClient until the container calls it, so the base client,
            // cookie store and time service need only be registered by then.
            iocService.RegisterSingleton(() =>
            {
                return CreateHttpClient(iocService);
            });
        }

        /// <summary>
        /// Builds a decorator chain around the base IHttpClient: the base client is wrapped for
        /// timeouts, and the cookie handler wraps that, so a request passes cookies first, then the
        /// timeout wrapper, then the base client.
        /// </summary>
        protected virtual HttpClient CreateHttpClient(
            IIoCService iocService)
        {
            IHttpClient httpClient =
                iocService.ResolveToInstance<IHttpClient>();
            ICookieStore cookieStore =
                iocService.ResolveToInstance<ICookieStore>();
            var timeService = iocService
                .ResolveToInstance<IReadOnlyTimeService>();

            IHttpClient responsibilityChainStart = httpClient;

            // The timeout log service is optional; when it is not registered, null is passed on to
            // the timeout wrapper.
            ILogService<TaskTimeoutException> logService;
            try
            {
                logService = IocService
                    .ResolveToInstance<ILogService<TaskTimeoutException>>();
            }
            catch (ResolutionNotRegisteredException)
            {
                logService = null;
            }
            
            IValueProvider<TimeSpan> timeoutTimeProvider;
            // The HTTP timeout provider is looked up by the "TIMEOUT_TIME_HTTP_PROVIDER" key and
            // falls back to null when that key is not registered.
            try
            {
                timeoutTimeProvider = IocService
                    .ResolveToInstance<IValueProvider<TimeSpan>>("TIMEOUT_TIME_HTTP_PROVIDER");
            }
            catch (ResolutionNotRegisteredException)
            {
                timeoutTimeProvider = null;
            }

            // Reassigning the same variable makes each new wrapper the new head of the chain, so
            // this order fixes which decorator runs outermost.
            responsibilityChainStart = responsibilityChainStart.WrapTimeoutHttpClient(timeoutTimeProvider, logService);
            responsibilityChainStart = new CookieHandlingUserAgent(
                responsibilityChainStart, cookieStore, timeService);

            return Factory.CreateHttpClient(responsibilityChainStart);
        }

        protected virtual void RegisterUriProvider(IIoCService iocService)
        {
            // Registered under a key, so a plain unkeyed IUriProvider resolution will not return
            // this instance.
            iocService.RegisterSingleton(GetConcreteInstanceOfIUriProvider, AppRatingUriProviderKey);
        }

        protected virtual IUriProvider GetConcreteInstanceOfIUriProvider()
        {
            // The rating endpoint is derived from the boot configuration settings service, the
            // same source the settings provider reads.
            return new AppRatingConfigurationProvider(
                IocService.ResolveToInstance<IBootConfigurationSettingsService>());
        }

        protected virtual void RegisterServices(IIoCService iocService)
        {
            // The log service is shared by the rating service and the flushing service, both
            // registered below.
            RegisterLogAppRatingService(iocService);
            RegisterAppRatingHandler(iocService);
            RegisterAppRatingFlushService(iocService);
            RegisterAppRatingService(iocService);
            RegisterAppRatingRulesService(iocService);
        }

        protected virtual void RegisterAppRatingService(IIoCService iocService)
        {
            iocService.RegisterSingleton(() =>
            {
                return CreateAppRatingService(iocService);
            });
        }

        /// <summary>
        /// Combines the shared log service with the time service.
        /// </summary>
        protected virtual IAppRatingService CreateAppRatingService(
            IIoCService iocService)
        {
            var logAppRatingService = iocService
                .ResolveToInstance<ILogAppRatingService>();
            var timeService = iocService
                .ResolveToInstance<ITimeService>();
            
            return new AppRatingService(logAppRatingService, timeService);
        }

        protected virtual void RegisterLogAppRatingService(IIoCService iocService)
        {
            iocService.RegisterSingleton(() =>
            {
                return CreateLogAppRatingService(iocService);
            });
        }

        protected virtual ILogAppRatingService CreateLogAppRatingService(
            IIoCService iocService)
        {
            // Uses the HttpClient registered by RegisterHttpClient, so rating messages go through
            // its cookie and timeout wrappers.
            var httpClient = iocService.ResolveToInstance<HttpClient>();
            var uriProvider = IocService.ResolveToInstance<IUriProvider>(AppRatingUriProviderKey);
            
            return Factory.CreateLogAppRatingService(httpClient, uriProvider);
        }

        protected virtual void RegisterAppRatingHandler(IIoCService iocService)
        {
            iocService.RegisterSingleton(() =>
            {
                return CreateAppRatingHandler(iocService);
            });
        }

        /// <summary>
        /// The handler is handed application.HandleAppRatingRequest as a delegate rather than the
        /// application object, so the application's method is what it calls back into.
        /// </summary>
        protected virtual AppRatingHandler CreateAppRatingHandler(
            IIoCService iocService)
        {
            var application = iocService
                .ResolveToInstance<TV.Application.Application.Application>();
            var timeService = iocService
                .ResolveToInstance<ITimeService>();
            var systemInformationProvider = iocService
                .ResolveToInstance<IValueProvider<ISystemInformation>>();
            var subscriptionManager = iocService
                .ResolveToInstance<ISubscriptionManager>();
            var appRatingsStorage = iocService
                .ResolveToInstance<IAppRatingStorage>();
            var AppRatingSettingsValueProvider = iocService
                .ResolveToInstance<IValueProvider<AppRatingSettings>>();

            return new StreamingMetricBasedAppRatingHandler(subscriptionManager,
                timeService,
                systemInformationProvider,
                AppRatingSettingsValueProvider,
                appRatingsStorage,
                application.HandleAppRatingRequest,
                iocService.ResolveToInstance<IAppRatingRulesService>());
        }


        protected virtual void RegisterAppRatingFlushService(IIoCService iocService)
        {
            iocService.RegisterSingleton(() =>
            {
                return CreateAppRatingFlushService(iocService);
            });
        }

        /// <summary>
        /// Pairs the shared log service with the subscription manager.
        /// </summary>
        protected virtual AppRatingMessageFlushingService CreateAppRatingFlushService(
            IIoCService iocService)
        {
            var subscriptionManager = iocService
                .ResolveToInstance<ISubscriptionManager>();
            return new AppRatingMessageFlushingService(
                iocService.ResolveToInstance<ILogAppRatingService>(), subscriptionManager);
        }

        /// <summary>
        /// Both storage registrations below build an AppRatingStorage over the key-value provider
        /// and storage resolved from the container. One is exposed as IAppRatingStorage and the
        /// other as IValueProvider&lt;AppRatingCounters&gt;.
        /// </summary>
        protected virtual void RegisterStorage(
            IIoCService iocService)
        {
            RegisterAppRatingCountersStorage(iocService);
            RegisterAppRatingCountersProvider(iocService);
        }

        protected virtual void RegisterAppRatingCountersStorage(
            IIoCService iocService)
        {
            // Registered with Register rather than RegisterSingleton, like the counters and
            // settings providers, unlike the HTTP client and the services.
            iocService.Register(GetConcreteInstanceOfIAppRatingStorage);
        }

        protected virtual IAppRatingStorage GetConcreteInstanceOfIAppRatingStorage()
        {
            IIoCService localIocService = IocService;

            Bellelin.Core.Providers.IValueProvider<string, string> keyValueProvider = localIocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<string, string>>();
            IValueStorage<string, string> keyValueStorage = localIocService.ResolveToInstance<IValueStorage<string, string>>();

            return new AppRatingStorage(keyValueProvider, keyValueStorage);
        }

        protected virtual void RegisterAppRatingCountersProvider(
            IIoCService iocService)
        {
            iocService.Register(GetConcreteInstanceOfAppRatingsCountersValueProvider);
        }

        /// <summary>
        /// Same construction as GetConcreteInstanceOfIAppRatingStorage, exposed through the
        /// counters interface.
        /// </summary>
        protected virtual IValueProvider<AppRatingCounters> GetConcreteInstanceOfAppRatingsCountersValueProvider()
        {
            IIoCService localIocService = IocService;

            Bellelin.Core.Providers.IValueProvider<string, string> keyValueProvider = localIocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<string, string>>();
            IValueStorage<string, string> keyValueStorage = localIocService.ResolveToInstance<IValueStorage<string, string>>();

            return new AppRatingStorage(keyValueProvider, keyValueStorage);
        }

        protected virtual void RegisterAppRatingSettingsProvider(IIoCService iocService)
        {
            iocService.Register(GetConcreteInstanceOfAppRatingSettingsProvider);
        }

        /// <summary>
        /// Settings come from the boot configuration service; the handler factory resolves them
        /// through IValueProvider&lt;AppRatingSettings&gt;.
        /// </summary>
        protected virtual IValueProvider<AppRatingSettings> GetConcreteInstanceOfAppRatingSettingsProvider()
        {
            return new AppRatingSettingsValueProvider(IocService.ResolveToInstance<IBootConfigurationSettingsService>());
        }
        
        protected virtual void RegisterAppRatingRulesService(IIoCService iocService)
        {
            iocService.RegisterSingleton(GetConcreteInstanceOfAppRatingRulesService);
        }

        /// <summary>
        /// The rules service takes boot configuration, crash reporting and the same key-value
        /// provider and storage pair used by the rating storage.
        /// </summary>
        protected virtual IAppRatingRulesService GetConcreteInstanceOfAppRatingRulesService()
        {
            IIoCService localIocService = IocService;
                    
            IBootConfigurationSettingsService bootConfigurationSettingsService = localIocService.ResolveToInstance<IBootConfigurationSettingsService>();
            ICrashReportingService crashReportingService = localIocService.ResolveToInstance<ICrashReportingService>();
            Bellelin.Core.Providers.IValueProvider<string, string> keyValueProvider = localIocService.ResolveToInstance<Bellelin.Core.Providers.IValueProvider<string, string>>();
            IValueStorage<string, string> keyValueStorage = localIocService.ResolveToInstance<IValueStorage<string, string>>();

            return new AppRatingRulesService(bootConfigurationSettingsService, crashReportingService, keyValueProvider, keyValueStorage);
        }
    }
}
