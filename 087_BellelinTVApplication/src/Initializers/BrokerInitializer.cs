/*
 * Registers two singletons in the IoC container: a keyed provider of the broker URI and the broker
 * service that uses it. The broker service factory builds an HTTP stack from the inside out: a
 * native client, wrapped in a timeout layer, then in a cookie-handling user agent. It turns that
 * stack into a broker client and pairs it with the URI provider resolved under the same key. Each
 * building step is a virtual method, so a subclass can replace a single layer without touching the
 * others.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.HTTP.UserAgents.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.BrokerCDN.SDK.Http;
using Bellelin.TVCDN.Bridge.TaskBased;

namespace Bellelin.TV.Application.Initializers
{
    public class BrokerInitializer
    {
        public BrokerInitializer(IIoCService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        protected virtual IIoCService IocService { get; }

        /// <summary>
        /// Registration key shared by RegisterUriProvider and CreateBrokerService, so the broker
        /// service resolves exactly the provider registered here.
        /// </summary>
        public const string BrokerUriProviderKey = "BrokerUriProvider";

        public virtual void Initialize()
        {
            var iocService = IocService;
            // The URI provider is registered first, so its key is in place before the broker
            // service factory can look it up.
            RegisterUriProvider(iocService);
            RegisterBrokerServices(iocService);
        }

        protected virtual void RegisterBrokerServices(IIoCService iocService)
        {
            // Passed as a method group, so CreateBrokerService resolves its dependencies from the
            // container when the factory runs.
            iocService.RegisterSingleton<IBrokerService>(CreateBrokerService);
        }

        protected virtual IBrokerService CreateBrokerService()
        {
            var brokerClient =
                BrokerCDN.SDK.Factory.CreateHttpClient(CreateHttpClient());
            var uriProvider = IocService.ResolveToInstance<IValueProvider<Uri>>(BrokerUriProviderKey);
            return BrokerCDN.SDK.Factory.CreateBrokerService(brokerClient, uriProvider);
        }

        protected virtual IHttpClient CreateNativeHttpClient()
        {
            return new SystemNetHttpBasedHttpClient();
        }

        protected virtual IHttpClient CreateHttpClient()
        {
            var iocService = IocService;
            var nativeHttpClient = CreateNativeHttpClient();

            ILogService<Bellelin.Core.TaskBased.TaskTimeoutException> logService;
            try
            {
                // Optional dependency: if no timeout log service is registered, null is passed on
                // to the timeout wrapper.
                logService = iocService.ResolveToInstance<ILogService<Bellelin.Core.TaskBased.TaskTimeoutException>>();
            }
            catch (ResolutionNotRegisteredException)
            {
                logService = null;
            }

            IValueProvider<TimeSpan> httpResponseTimeoutProvider;
            try
            {
                // Also optional, looked up under a fixed string key; an unregistered timeout
                // provider becomes null for the wrapper.
                httpResponseTimeoutProvider = iocService
                    .ResolveToInstance<IValueProvider<TimeSpan>>("TIMEOUT_TIME_HTTP_PROVIDER");
            }
            catch (ResolutionNotRegisteredException)
            {
                httpResponseTimeoutProvider = null;
            }

            var httpClient =
                nativeHttpClient.WrapTimeoutHttpClient(httpResponseTimeoutProvider, logService);
            // The cookie store and time service are required: their resolution errors are not
            // caught and propagate out of this factory.
            ICookieStore cookieStore = iocService.ResolveToInstance<ICookieStore>();
            ITimeService timeService = iocService.ResolveToInstance<ITimeService>();
            // The cookie-handling agent is the outermost layer, so it works on requests and
            // responses that have already passed through the timeout wrapper.
            return new CookieHandlingUserAgent(httpClient, cookieStore, timeService);
        }

        protected virtual void RegisterUriProvider(IIoCService iocService)
        {
            iocService.RegisterSingleton(
                GetConcreteInstanceOfIUriProvider,
                BrokerUriProviderKey);
        }

        protected virtual IValueProvider<Uri> GetConcreteInstanceOfIUriProvider()
        {
            var iocService = IocService;
            var tmInfoService = iocService.ResolveToInstance<BTA.Bridge.Services.TaskBased.ITMInfoService>();
            var serverConverter =
                iocService
                    .ResolveToInstance<IConverter<BTA.Model.Server, BTAIntegration.Model.Server>>();
            var networkTypeSpecificRequestParametersFactory =
                iocService.ResolveToInstance<IFactory<BTA.Services.INetworkTypeSpecificRequestParameters>>();

            return new BrokerURLProvider(tmInfoService, serverConverter, networkTypeSpecificRequestParametersFactory);
        }
    }
}
