using Bellelin.Core;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.Services;
using Bellelin.TV.ConnectIntegration;
using Bellelin.TV.DataModelDefinition;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Bellelin.TV.Application
{
    /// <summary>
    /// It is used to Initialize the Sports related components which wasn't available previously for Usage.
    /// </summary>
    [Obsolete("2019/05/10 No longer supported.")]
    public class SportsInitializer
    {
        protected readonly IIocService IocService;
        public const string SportsUriProviderName = "SportsUriProvider";
        public const string SportsHttpClientName = "SportsHttpClient";

        public SportsInitializer(IIocService iocService)
        {
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// Register all the services related to Sports Management.
        /// </summary>
        /// <returns>Resolve task value means completed. Fail otherwise</returns>
        public Task Initialize()
        {
            RegisterUriProvider(IocService);
            RegisterHttpClientProvider(IocService);
            return Task.FromResult(true);
        }

        /// <summary>
        /// Registers an <see cref="IUriProvider"/> instance with the default key.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        protected virtual void RegisterUriProvider(IIocService iocService)
        {
            // The named key lets the sports URI provider coexist with the default IUriProvider
            // registration without replacing it.
            RegisterUriProvider(iocService, SportsUriProviderName, GetConcreteTypesOfIUriProvider());
        }

        /// <summary>
        /// Registers an <see cref="IUriProvider"/> instance with the specified combination of key and concrete types.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        /// <param name="key">the key used to register the instance.</param>
        /// <param name="concreteTypes">list of types to use in the registration, to generate an instance.</param>
        protected virtual void RegisterUriProvider(IIocService iocService, string key, params Type[] concreteTypes)
        {
            iocService.RegisterSingletonType(typeof(IUriProvider), key, true, concreteTypes);
        }

        /// <summary>
        /// Gets a new array of concrete types to generate an instance of <see cref="IUriProvider"/>.
        /// </summary>
        /// <returns>an array of concrete types.</returns>
        protected virtual Type[] GetConcreteTypesOfIUriProvider()
        {
            return new[] { typeof(SportsConfigurationProvider) };
        }

        /// <summary>
        /// Register the <see cref="IHttpClientProvider"/> which will act as the default http client provider.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        protected virtual void RegisterHttpClientProvider(IIocService iocService)
        {
            RegisterHttpClientProvider(iocService, SportsHttpClientName);
        }

        /// <summary>
        /// Register the <see cref="IHttpClientProvider"/> which will act as the default http client provider with the specified key.
        /// </summary>
        /// <param name="iocService">the <see cref="IIocService"/>.</param>
        protected virtual void RegisterHttpClientProvider(IIocService iocService, string key)
        {
            // The client is built eagerly, while this method runs. CreateHttpClient resolves the
            // cookie store and time service right away, so both must already be registered before
            // Initialize.
            iocService.RegisterInstance<IHttpClientProvider>(new HttpClientProvider(CreateHttpClient()), key, false);
        }

        /// <summary>
        /// Creates the native http client.
        /// </summary>
        /// <returns>the http client.</returns>
        protected virtual IHttpClient CreateNativeHttpClient()
        {
            return CreateNativeHttpClient(IocService.Resolve<ILogService<string>>(throwIfNoKey: false));
        }

        /// <summary>
        /// Creates the native http client with the specified logger.
        /// </summary>
        /// <param name="logService">the logger.</param>
        /// <returns>the http client.</returns>
        protected virtual IHttpClient CreateNativeHttpClient(ILogService<string> logService)
        {
            // With throwIfNoKey set to false, a missing IHttpClient registration does not throw
            // here.
            var httpClient = IocService.Resolve<IHttpClient>(throwIfNoKey: false);

            if (logService != null)
            {
                httpClient = new TracingUserAgent(httpClient, logService);
            }
            // The lambda reads the authentication state each time the provider is asked, so a
            // later sign-in or token refresh is picked up. It yields null when there is no wrapped
            // state or no token.
            httpClient = new AuthorizationHeaderSettingUserAgent(httpClient, new ValueProvider<AuthorizationHeader>(() =>
            {
                if (!(IocService.Resolve<AuthenticationManagement.TaskBased.IReadOnlyAuthenticationStateProvider>().GetCurrentState().GetAwaiter().GetResult() is AuthenticationStateWrapper
                           authenticationStateWrapper) || authenticationStateWrapper.State == null)
                    return (AuthorizationHeader)null;

                var contextJson = authenticationStateWrapper.State;
                // The stored state is JSON and is parsed on every evaluation. No parsed token is
                // cached between requests.
                var authenticationState = LANLEVIK.Authentication.Connect.oAuth2AuthenticationState.FromJson(contextJson);
                if (authenticationState?.Token == null)
                    return null;

                var authorizationHeader = new AuthorizationHeader
                {
                    FieldValue =
                        $"{TokenTypeToAuthorizationHeaderScheme(authenticationState.Token.Type)} {authenticationState.Token.AccessToken}"
                };

                return authorizationHeader;
            }));

            return httpClient;
        }

        /// <summary>
        /// Only a case-insensitive "bearer" is normalised. For example "BEARER" becomes "Bearer",
        /// while "MAC" is returned unchanged.
        /// </summary>
        private string TokenTypeToAuthorizationHeaderScheme(string type)
        {
            var lowerCaseToken = type.ToLower();
            if (lowerCaseToken == "bearer")
                return "Bearer";
            return type;
        }

        /// <summary>
        /// Create native http client handler
        /// </summary>
        protected virtual HttpMessageHandler CreateNativeHTTPClientHandler()
        {
            return new HttpClientHandler();
        }

        /// <summary>
        /// Creates an instance of <see cref="IHttpClient"/> to be used by the <see cref="HttpClientProvider"/>.
        /// </summary>
        /// <returns>the instance of <see cref="IHttpClient"/>.</returns>
        protected virtual IHttpClient CreateHttpClient()
        {
            var httpClient = CreateNativeHttpClient();
            var cookieStore = IocService.Resolve<ICookieStore>();
            var timeService = IocService.Resolve<IReadOnlyTimeService>();
            var timeoutTimeInMilliSecondsLogger = IocService.Resolve<ILogService<TaskTimeoutException>>(throwIfNoKey: false);

            // setting for timeout provider
            var timeoutTimeInMsProvider = IocService.Resolve<IValueProvider<TimeSpan>>("TIMEOUT_TIME_HTTP_PROVIDER", throwIfNoKey: false);

            var httpClientWithTimeoutHandling = httpClient.WrapTimeoutHttpClient(timeoutTimeInMsProvider, timeoutTimeInMilliSecondsLogger);
            var synchronizationContexts = new SynchronizationContexts();
            // Layers from the outside in: redirects, then request synchronisation, then cookies,
            // then timeout, then the authorization header, then tracing, then the native client.
            // Each redirect hop therefore passes back through the cookie and authorization layers.
            return new RedirectingUserAgent(
                new LenientRequestSynchronizingUserAgent(
                    // do not directly use synchronize here; due to syncContext now being available as instance state, synchronize
                    // would not share a mutex between various aforementioned syncContexts per requeest.
                    new CookieHandlingUserAgent(httpClientWithTimeoutHandling, cookieStore, timeService), synchronizationContexts));
        }
    }
}
