/*
 * Adapts an event-driven AuthenticationService to the task-returning IAuthenticationService. Each
 * Authenticate call builds a new service from two asynchronously loaded URIs and a shared secret.
 * It hooks the service's completion and credentials-required events, and whichever handler fires
 * completes a single TaskCompletionSource. A completed session copies its cookies into the HTTP
 * client's cookie store and yields SessionAvailable or Failed. A credentials request stores the
 * returned state and notifies the event bus and CredentialsRequired subscribers. It then reports
 * CredentialsRequired or, when the current state now holds an authorization code, authenticates
 * again.
 */
using System;
using Bellelin.Core;
using Bellelin.LANLEVIK.Authentication.Connect;
using Bellelin.AuthenticationManagement;
using Bellelin.AuthenticationManagement.TaskBased;
using Bellelin.TV.Authentication;
using Bellelin.Core.HTTP1_1;
using System.Threading.Tasks;
using System.Linq;
using Bellelin.Core.HTTP1_1.TaskBased;
using System.Collections.Generic;
using System.Net;
using Selberio.Authentication;
using Selberio.Authentication.SelberioConnect;
using Bellelin.TV.Core;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Messages;
using Bellelin.Core.TaskBased;
using AuthenticationService = Bellelin.LANLEVIK.Authentication.Connect.AuthenticationService;
using IAuthenticationService = Bellelin.AuthenticationManagement.TaskBased.IAuthenticationService;

namespace Bellelin.TV.ConnectIntegration.TaskBased
{
    [Obsolete("2018/10/01: ")]
    public class AuthenticationServiceWrapper : IAuthenticationService, IoAuth2Service
    {
        private readonly IUriProvider _ConnectUriProvider;
        private readonly IUriProvider _IgbUriProvider;
        private readonly IHttpClient _HttpClient;
        private readonly IReadOnlyAuthenticationStateProvider _ReadOnlyAuthenticationStateProvider;
        private readonly IAuthenticationStateStorage _AuthenticationStateStorage;
        private readonly IAuthenticateParametersFactory _AuthenticateParametersFactory;
        private readonly ISharedSecretProvider _SharedSecretProvider;
        /// <summary>
        /// Receives a CredentialsRequiredContext each time a credentials request is handled.
        /// </summary>
        private readonly IPublisher _EventBusPublisher;

        /// <summary>
        /// Raised synchronously from HandleCredentialsRequiredEvent after the new state is stored.
        /// The state is read back only after subscribers return, so any change made to it by then
        /// is picked up.
        /// </summary>
        public event AuthenticationService.CredentialsRequiredEventHandler CredentialsRequired;

        /// <summary>
        /// Every dependency is required; a null one throws ArgumentNullException naming that
        /// parameter.
        /// </summary>
        public AuthenticationServiceWrapper(IUriProvider connectUriProvider, IUriProvider igbUriProvider, IHttpClient httpClient, IReadOnlyAuthenticationStateProvider readOnlyAuthenticationStateProvider, IAuthenticationStateStorage authenticationStateStorage, IAuthenticateParametersFactory authenticateParametersFactory, ISharedSecretProvider sharedSecretProvider, IPublisher eventBus)
        {
            if (connectUriProvider == null) throw new ArgumentNullException("connectUriProvider");
            _ConnectUriProvider = connectUriProvider;

            if (igbUriProvider == null) throw new ArgumentNullException("igbUriProvider");
            _IgbUriProvider = igbUriProvider;

            if (httpClient == null) throw new ArgumentNullException("httpClient");
            _HttpClient = httpClient;

            if (readOnlyAuthenticationStateProvider == null) throw new ArgumentNullException("readOnlyAuthenticationStateProvider");
            _ReadOnlyAuthenticationStateProvider = readOnlyAuthenticationStateProvider;

            if (authenticationStateStorage == null) throw new ArgumentNullException("authenticationStateStorage");
            _AuthenticationStateStorage = authenticationStateStorage;

            if (authenticateParametersFactory == null) throw new ArgumentNullException("authenticateParametersFactory");
            _AuthenticateParametersFactory = authenticateParametersFactory;

            if (sharedSecretProvider == null) throw new ArgumentNullException("sharedSecretProvider");
            _SharedSecretProvider = sharedSecretProvider;

            if (eventBus == null) throw new ArgumentNullException(nameof(eventBus));
            _EventBusPublisher = eventBus;
        }

        /// <summary>
        /// Overriding these accessors affects HandleCookies, which reads HttpClient. It does not
        /// affect CreateService or HandleCredentialsRequiredEvent, which read the backing fields
        /// directly.
        /// </summary>
        protected virtual IUriProvider ConnectUriProvider
        {
            get
            {
                return _ConnectUriProvider;
            }
        }

        protected virtual IUriProvider IgbUriProvider
        {
            get
            {
                return _IgbUriProvider;
            }
        }

        protected virtual IHttpClient HttpClient
        {
            get
            {
                return _HttpClient;
            }
        }

        protected virtual IReadOnlyAuthenticationStateProvider ReadOnlyAuthenticationStateProvider
        {
            get
            {
                return _ReadOnlyAuthenticationStateProvider;
            }
        }

        protected virtual IAuthenticationStateStorage AuthenticationStateStorage
        {
            get
            {
                return _AuthenticationStateStorage;
            }
        }

        protected virtual IAuthenticateParametersFactory AuthenticateParametersFactory
        {
            get
            {
                return _AuthenticateParametersFactory;
            }
        }

        protected virtual ISharedSecretProvider SharedSecretProvider
        {
            get
            {
                return _SharedSecretProvider;
            }
        }

        /// <summary>
        /// A fixed value that is passed to each created service as its RedirectUri and exposed
        /// through IoAuth2Service.
        /// </summary>
        public string RedirectionEndpoint
        {
            get
            {
                return "bellelin.tv://auth_callback";
            }
        }

        public Task<IAuthenticateResult> Authenticate(IParameters parameters, IOptions options = null)
        {
            if (parameters == null) throw new ArgumentNullException("parameters");
            // Only AuthenticateParameters are accepted, because their state must be converted to
            // an oAuth2AuthenticationState; any other type throws ArgumentException.
            if (!(parameters is AuthenticateParameters typedParameters)) throw new ArgumentException("parameters");

            // The returned task finishes only when one of the handlers completes tcs; the call on
            // the service itself is not awaited.
            var tcs = new TaskCompletionSource<IAuthenticateResult>();
            Task<AuthenticationService> serviceTask = CreateService();
            // The callback reads serviceTask.Result, so it relies on ContinueTask running it only
            // after that task has finished.
            tcs.ContinueTask(serviceTask, () =>
            {
                AuthenticationService service = serviceTask.Result;
                // Both handlers are attached before service.Authenticate runs, so an event raised
                // during that call reaches them. Because a new service is created per call,
                // handlers never pile up on a shared instance.
                service.AuthenticationCompleted += (sender, args) =>
                {
                    HandleAuthenticationCompletedEvent(args, tcs);
                };
                service.CredentialsRequired += (sender, args) =>
                {
                    HandleCredentialsRequiredEvent(args, tcs, typedParameters, options);
                };
                service.Authenticate(ConvertTooAuth2AuthenticationState(typedParameters));
            });
            return tcs.Task;
        }

        /// <summary>
        /// Starts the two URI loads and the secret load before waiting on any of them, so they run
        /// concurrently. The service is created only once all three have finished.
        /// </summary>
        protected virtual Task<AuthenticationService> CreateService()
        {
            var tcs = new TaskCompletionSource<AuthenticationService>();

            Task<Uri> loadConnectEndPointTask = _ConnectUriProvider.GetUri();
            Task<Uri> loadIgbEndPointTask = _IgbUriProvider.GetUri();
            Task<string> loadSharedSecretTask = _SharedSecretProvider.GetSharedSecret();

            tcs.ContinueTask(Task.WhenAll(loadConnectEndPointTask, loadIgbEndPointTask, loadSharedSecretTask), () =>
            {
                var result = new AuthenticationService(loadConnectEndPointTask.Result, loadIgbEndPointTask.Result)
                {
                    OCRASharedSecret = loadSharedSecretTask.Result,
                    RedirectUri = RedirectionEndpoint
                };
                tcs.TrySetResult(result);
            });

            return tcs.Task;
        }

        /// <summary>
        /// Returns null when the parameters or their state are null, or when the state is not an
        /// AuthenticationStateWrapper. AuthenticateParametersFactory always supplies a wrapper.
        /// </summary>
        protected virtual oAuth2AuthenticationState ConvertTooAuth2AuthenticationState(AuthenticateParameters authenticateParameters)
        {
            return (authenticateParameters?.AuthenticationState as AuthenticationStateWrapper)?.Convert();
        }

        /// <summary>
        /// Session cookies are read only when args.Session is a Session. If there is no cookie list
        /// the status is Failed, while a list that exists but is empty still counts as
        /// SessionAvailable.
        /// </summary>
        protected virtual void HandleAuthenticationCompletedEvent(AuthenticationService.AuthenticationCompletedEventArgs args, TaskCompletionSource<IAuthenticateResult> tcs)
        {
            List<Cookie> sessionCookies = (args.Session as Session)?.Cookies;
            HandleCookies(sessionCookies);
            // TrySetResult is used so that a second completion of the same tcs, for example from
            // the other handler, is ignored instead of throwing.
            tcs.TrySetResult(new AuthenticateResultWrapper
            {
                AuthenticationState = new AuthenticationStateWrapper(args.State),
                Status = sessionCookies == null ? AuthenticateResult.StatusType.Failed : AuthenticateResult.StatusType.SessionAvailable,
                Cookies = sessionCookies
            });
        }

        /// <summary>
        /// Does nothing without cookies or without a cookie store, reached through a
        /// ConnectCookieHandlingUserAgent found via ConvertDecorating; in those cases the cookies
        /// only travel in the result.
        /// </summary>
        protected virtual void HandleCookies(List<Cookie> cookies)
        {
            if (cookies == null) return;
            ICookieStore cookieStore = HttpClient.ConvertDecorating<IHttpClient, ConnectCookieHandlingUserAgent>()?.CookieStore;
            if (cookieStore == null) return;
            // Only the name, value, path and domain of each cookie are copied into the new
            // ConnectCookie.
            var store = cookies.Select(cookie => new ConnectCookie(cookie.Name, cookie.Value, cookie.Path, cookie.Domain));
            cookieStore.AddCookies(store.ToList<HttpCookie>());
        }

        /// <summary>
        /// Runs when the service asks for credentials, and either finishes tcs with
        /// CredentialsRequired or chains a fresh Authenticate call into it.
        /// </summary>
        protected virtual void HandleCredentialsRequiredEvent(AuthenticationService.CredentialsRequiredEventArgs args, TaskCompletionSource<IAuthenticateResult> tcs, AuthenticateParameters initialAuthParameters, IOptions options)
        {
            // Blocks until storage completes, so the new state is written before the event bus,
            // subscribers and the read-back below see it.
            _AuthenticationStateStorage.SetCurrentState(new AuthenticationStateWrapper(args.State)).GetAwaiter().GetResult();

            _EventBusPublisher.Publish(new CredentialsRequiredContext());

            this.CredentialsRequired?.Invoke(this, args);
            // The current state is re-read through the read-only provider after subscribers ran,
            // and its JSON is parsed for an authorization code.
            oAuth2AuthorizationCode code = oAuth2AuthenticationState.FromJson((_ReadOnlyAuthenticationStateProvider.GetCurrentState().GetAwaiter().GetResult() as AuthenticationStateWrapper).State)?.Code;
            // With no code, the attempt ends as CredentialsRequired, carrying the state the
            // service returned.
            if (code == null)
            {
                tcs.TrySetResult(new AuthenticateResult
                {
                    AuthenticationState = new AuthenticationStateWrapper(args.State),
                    Status = AuthenticateResult.StatusType.CredentialsRequired
                });
                return;
            }

            // With a code, the state is fetched again and authentication restarts through the
            // factory with the same options. A retry that needs credentials again passes through
            // this method once more, and the outer tcs takes whatever result the retry produces.
            Task<IAuthenticationState> newStateTask = _ReadOnlyAuthenticationStateProvider.GetCurrentState();
            tcs.ContinueTask(newStateTask, () =>
            {
                Task<IAuthenticateResult> authTask = Authenticate(_AuthenticateParametersFactory.Create(newStateTask.Result), options);
                tcs.ContinueTask(authTask, () =>
                {
                    tcs.TrySetResult(authTask.Result);
                });
            });
        }
    }
}
