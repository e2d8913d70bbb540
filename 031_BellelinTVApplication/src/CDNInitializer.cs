/*
 * Sets up the CDN side of the application by registering a URI provider type and an HTTP client
 * provider under two fixed keys. It then builds an EPG service bridge that resolves both of them
 * by those keys. Initialize must keep this order, since CreateEPGService needs the keyed
 * registrations made by the two earlier steps. The HTTP client is taken from the container and
 * wrapped in timeout, cookie, lenient request-synchronizing and redirecting layers, with no
 * tracing layer. All work is synchronous, and Initialize returns a completed task.
 */
using Bellelin.Core;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.TV.Application.Services;
using Bellelin.TVCDN.Bridge.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application
{
    public class CDNInitializer
    {
        protected IIocService IocService;
        /// <summary>
        /// The same name serves as a registration key here and as a concrete type in
        /// GetConcreteTypesOfIUriProvider. There the type is qualified with Providers. because the
        /// bare name would resolve to this string constant.
        /// </summary>
        protected const string CDNUriProvider = "CDNUriProvider";
        protected const string CDNHttpClientName = "CDNHttpClient";

        public CDNInitializer(IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        public Task Initialize()
        {
            RegisterUriProvider(IocService);
            RegisterHttpClientProvider(IocService);
            RegisterServices(IocService);
            return Task.FromResult(true);
        }

        protected virtual void RegisterServices(IIocService iocService)
        {
            RegisterEPGService(iocService);
        }

        protected virtual void RegisterEPGService(IIocService iocService)
        {
            iocService.RegisterInstance<IEPGService>(CreateEPGService(), null, false);
        }

        protected virtual IEPGService CreateEPGService()
        {
            var httpClientProvider = IocService.Resolve<IHttpClientProvider>(CDNHttpClientName, true);
            var uriProvider = IocService.Resolve<IUriProvider>(CDNUriProvider, true);
            return new EPGServiceBridge(httpClientProvider, uriProvider);
        }

        protected virtual void RegisterHttpClientProvider(IIocService iocService)
        {
            RegisterHttpClientProvider(iocService, CDNHttpClientName);
        }

        protected virtual void RegisterHttpClientProvider(IIocService iocService, string key)
        {
            // The client is created once, at registration, and wrapped in an HttpClientProvider,
            // so the keyed provider holds that single client.
            iocService.RegisterInstance<IHttpClientProvider>(new HttpClientProvider(CreateHttpClient()), key, false);
        }

        protected virtual IHttpClient CreateNativeHttpClient()
        {
            // The base client is resolved from the container instead of being constructed, and the
            // value goes straight into WrapTimeoutHttpClient.
            return IocService.Resolve<IHttpClient>(null, false);
        }

        protected virtual IHttpClient CreateHttpClient()
        {
            var result = CreateNativeHttpClient();

            var logService = IocService.Resolve<ILogService<Bellelin.Core.TaskBased.TaskTimeoutException>>(null, false);
            var timeoutProvider = IocService.Resolve<IValueProvider<TimeSpan>>("TIMEOUT_TIME_HTTP_PROVIDER", false);

            result = result.WrapTimeoutHttpClient(timeoutProvider, logService);

            var cookieStore = IocService.Resolve<ICookieStore>(null, true);
            var timeService = IocService.Resolve<IReadOnlyTimeService>(null, true);

            var synchronizationContexts = new SynchronizationContexts();
            
            result = new CookieHandlingUserAgent(result, cookieStore, timeService);
            // This client uses the lenient synchronizing variant where the boot client uses
            // RequestSynchronizingUserAgent. The wrapper order otherwise matches, with
            // RedirectingUserAgent outermost.
            result = new LenientRequestSynchronizingUserAgent(result, synchronizationContexts);
            result = new RedirectingUserAgent(result);

            return result;
        }

        protected virtual void RegisterUriProvider(IIocService iocService)
        {
            RegisterUriProvider(iocService, CDNUriProvider, GetConcreteTypesOfIUriProvider());
        }

        protected virtual void RegisterUriProvider(IIocService iocService, System.String key, params System.Type[] concreteTypes)
        {
            iocService.RegisterSingletonType(typeof(IUriProvider), key, true, concreteTypes);
        }

        protected virtual System.Type[] GetConcreteTypesOfIUriProvider()
        {
            return new[] { typeof(Providers.CDNUriProvider) };
        }
    }
}
