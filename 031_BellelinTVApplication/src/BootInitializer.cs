/*
 * Registers the boot-configuration pieces in the IoC container and then builds the boot
 * configuration settings service from them. The pieces are a network-dependent boot URI provider
 * and path provider under fixed keys, a decorated HTTP client provider, and an adapter that
 * supplies client profile information. Initialize keeps a fixed order because
 * CreateBootConfigurationSettingsService resolves the earlier registrations by key, so
 * RegisterServices must run last. Each step is split into a virtual register method and a virtual
 * factory method, so a subclass can replace one piece without touching the rest. All work is
 * synchronous, and Initialize returns a task that is already completed.
 */
using Bellelin.TV.Application.Services;
using Bellelin.Core.Providers.TaskBased;
using System.Threading.Tasks;
using System;
using Bellelin.Core.Diagnostics;
using Bellelin.TV.Application.Models;
using System.Collections.Concurrent;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.Adapters.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.TV.Application.Services.Configuration;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.Core.HTTP1_1.Framework.TaskBased;

namespace Bellelin.TV.Application
{
    public class BootInitializer
    {
        /// <summary>
        /// These keys are shared between the Register methods and
        /// CreateBootConfigurationSettingsService; renaming one side alone makes the later Resolve
        /// look under a different key.
        /// </summary>
        protected const string IoCKeyNameBootUriProvider = "BootUriProvider";
        protected const string IoCKeyNameBootPathProvider = "BootPathProvider";
        protected const string IoCKeyNameBootHttpClientName = "BootHttpClient";

        public BootInitializer(IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        protected IIocService IocService { get; }

        public Task Initialize()
        {
            RegisterUriProvider(IocService);
            RegisterPathProvider(IocService);
            RegisterHttpClientProvider(IocService);
            // The adapter is registered with a null key, which is the key
            // CreateBootConfigurationSettingsService uses when it resolves
            // IValueProvider<ClientProfileInformation>.
            RegisterNetworkTypeProviderToClientProfileInformationProviderAdapter(IocService);
            RegisterServices(IocService);
            return Task.FromResult(true);
        }

        protected virtual void RegisterServices(IIocService iocService)
        {
            RegisterBootConfigurationService(iocService);
        }

        protected virtual void RegisterBootConfigurationService(IIocService iocService)
        {
            iocService.RegisterInstance<IBootConfigurationSettingsService>(CreateBootConfigurationSettingsService(), null, false);
        }

        protected virtual IBootConfigurationSettingsService CreateBootConfigurationSettingsService()
        {
            var httpClientProvider = IocService.Resolve<IValueProvider<IHttpClient>>(IoCKeyNameBootHttpClientName, true);
            var bootUriProvider = IocService.Resolve<IValueProvider<Uri>>(IoCKeyNameBootUriProvider, true);
            var bootPathProvider = IocService.Resolve<IValueProvider<string>>(IoCKeyNameBootPathProvider, true);
            var clientProfileInformationProvider = IocService.Resolve<IValueProvider<ClientProfileInformation>>(null, true);
            var publisher = IocService.Resolve<IPublisher>(null, true);

            // The services nest from the inside out. The plain service gets the four providers,
            // the monitored layer also gets the publisher and the same boot URI provider instance,
            // and the caching layer wraps both, so the caching layer is the one registered and
            // called.
            return new CachingBootConfigurationSettingsService(
                new MonitoredBootConfigurationSettingsService(
                    new BootConfigurationSettingsService(
                        httpClientProvider,
                        bootUriProvider,
                        bootPathProvider,
                        clientProfileInformationProvider
                    ),
                    publisher,
                    bootUriProvider
                ));
        }

        protected void RegisterHttpClientProvider(IIocService iocService)
        {
            // The HTTP client is built once, at registration time, and held in a ValueProvider, so
            // the boot client key refers to this single client.
            RegisterHttpClientProvider(iocService, IoCKeyNameBootHttpClientName, new ValueProvider<IHttpClient>(CreateHttpClient()));
        }

        protected virtual void RegisterHttpClientProvider(IIocService iocService, string key, IValueProvider<IHttpClient> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        protected virtual IHttpClient CreateNativeHttpClient()
        { 
            return new System_Net_Http_HttpClient_HttpClient();
        }

        protected virtual IHttpClient CreateHttpClient()
        {
            // Each wrapper takes the previous result, so the last one applied is the outermost.
            // From the outside in, the order is redirecting, request synchronizing, cookie
            // handling, tracing when present, timeout, and then the native client.
            var result = CreateNativeHttpClient();

            var logService = IocService.Resolve<ILogService<Bellelin.Core.TaskBased.TaskTimeoutException>>(null, false);
            // The timeout provider is looked up under a literal key rather than one of the class
            // constants.
            var timeoutProvider = IocService.Resolve<IValueProvider<TimeSpan>>("TIMEOUT_TIME_HTTP_PROVIDER", false);

            result = result.WrapTimeoutHttpClient(timeoutProvider, logService);

            var diagnosticService = IocService.Resolve<ILogService<string>>(null, false);
            var cookieStore = IocService.Resolve<ICookieStore>(null, true);
            var timeService = IocService.Resolve<IReadOnlyTimeService>(null, false);

            // Tracing is added only when a string log service resolves; a null result leaves this
            // layer out.
            if (diagnosticService != null)
            {
                result = new TracingUserAgent(result, diagnosticService);
            }

            // A new SynchronizationContexts object is created on each call, so it is shared only
            // by the wrappers of this one client.
            var synchronizationContexts = new SynchronizationContexts();
            
            result = new CookieHandlingUserAgent(result, cookieStore, timeService);
            result = new RequestSynchronizingUserAgent(result, synchronizationContexts);
            result = new RedirectingUserAgent(result);

            return result;
        }

        protected virtual void RegisterPathProvider(IIocService iocService)
        {
            RegisterPathProvider(iocService, IoCKeyNameBootPathProvider, GetConcreteInstanceOfPathProvider());
        }

        protected virtual void RegisterPathProvider(IIocService iocService, string key, IValueProvider<string> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        /// <summary>
        /// The network type provider is resolved now, while the two path factories are passed as
        /// delegates and are not called here. Internet pairs with boot/config.xml and
        /// ManagedNetwork pairs with bootstrap/config.xml.
        /// </summary>
        protected virtual IValueProvider<string> GetConcreteInstanceOfPathProvider()
        {
            return new NetworkSpecificValueProvider<string>(
                IocService.Resolve<IValueProvider<NetworkConnectionType>>(null, true),
                Tuple.Create(NetworkConnectionType.Internet, new Func<IValueProvider<string>>(CreateInternetPathProvider)),
                Tuple.Create(NetworkConnectionType.ManagedNetwork, new Func<IValueProvider<string>>(CreateManagedNetworkPathProvider)));
        }

        protected virtual IValueProvider<string> CreateInternetPathProvider()
        {
            return new ValueProvider<string>("boot/config.xml");
        }

        protected virtual IValueProvider<string> CreateManagedNetworkPathProvider()
        {
            return new ValueProvider<string>("bootstrap/config.xml");
        }

        protected virtual void RegisterUriProvider(IIocService iocService)
        {
            RegisterUriProvider(iocService, IoCKeyNameBootUriProvider, GetConcreteInstanceOfUriProvider());
        }

        protected virtual void RegisterUriProvider(IIocService iocService, string key, IValueProvider<Uri> concreteInstance)
        {
            iocService.RegisterInstance(concreteInstance, key, true);
        }

        protected virtual IValueProvider<Uri> GetConcreteInstanceOfUriProvider()
        {
            return new NetworkSpecificValueProvider<Uri>(
                IocService.Resolve<IValueProvider<NetworkConnectionType>>(null, true),
                Tuple.Create(NetworkConnectionType.Internet, new Func<IValueProvider<Uri>>(CreateInternetUriProvider)),
                Tuple.Create(NetworkConnectionType.ManagedNetwork, new Func<IValueProvider<Uri>>(CreateManagedNetworkUriProvider)));
        }

        protected virtual IValueProvider<Uri> CreateInternetUriProvider()
        {
            // Unlike the managed-network branch, the Internet URI comes from a
            // BootConfigurationUriProvider resolved from the container rather than a fixed value.
            return IocService.Resolve<BootConfigurationUriProvider>(null, true);
        }

        protected virtual IValueProvider<Uri> CreateManagedNetworkUriProvider()
        {
            // A fixed URI is used for managed networks; changing it changes the only value the
            // boot URI provider yields on that network type.
            return new ValueProvider<Uri>(new Uri("https://boot.settopbox.example/"));
        }

        protected virtual void RegisterNetworkTypeProviderToClientProfileInformationProviderAdapter(IIocService iocService)
        {
            RegisterNetworkTypeProviderToClientProfileInformationProviderAdapter(iocService, null, GetConcreteTypesOfNetworkTypeProviderToClientProfileInformationProviderAdapter());
        }

        protected virtual void RegisterNetworkTypeProviderToClientProfileInformationProviderAdapter(IIocService iocService, System.String key, params System.Type[] concreteTypes)
        {
            // Only the type is handed over here; unlike the other registrations in this class,
            // this code creates no instance.
            iocService.RegisterSingletonType<IValueProvider<ClientProfileInformation>>(key: key, allowPartiallyRegistered: true, concreteTypes: concreteTypes);
        }

        protected virtual System.Type[] GetConcreteTypesOfNetworkTypeProviderToClientProfileInformationProviderAdapter()
        {
            return new[] { typeof(NetworkConnectionTypeProviderToBootIntegrationClientProfileInformationAdapter) };
        }
    }


}
