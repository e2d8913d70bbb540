/*
 * Adapts AuthenticationService to IAuthenticationService and turns its events into a task result.
 * Each Authenticate call builds a new service from two URIs and a shared secret that are loaded in
 * parallel. It then subscribes to the service's completion and credentials-required events and
 * starts the service with the state taken out of the parameters. On completion the result carries
 * the session cookies, which are also copied into the HTTP client's cookie store. On
 * credentials-required the state is saved and listeners are notified; the call then ends with
 * CredentialsRequired or, when a handler has put an authorization code in the stored state, calls
 * Authenticate again.
 */
using System;
using System.Threading.Tasks;

using Bellelin.AuthenticationManagement;
using Bellelin.AuthenticationManagement.TaskBased;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.LANLEVIK.Authentication.Connect;
using Bellelin.TV.Messages;
using Bellelin.TV.Authentication;
using Bellelin.TV.Core;
using System.Linq;

using static Bellelin.LANLEVIK.Authentication.Connect.AuthenticationService;

namespace Bellelin.TV.ConnectIntegration.TaskBased
{
    [Obsolete("2018/10/01: ")]
    public class AuthenticationServiceWrapper :
        IAuthenticationService,
        IoAuth2Service
    {
        #region Events

        /// <summary>
        /// Raised from HandleCredentialsRequiredEvent after the state is stored and the bus message
        /// is published; a handler that stores a state with a code lets authentication go on.
        /// </summary>
        public event CredentialsRequiredEventHandler CredentialsRequired;

        #endregion

        #region Properties

        /// <summary>
        /// This constant value is copied into the RedirectUri of every service that CreateService
        /// builds.
        /// </summary>
        public string RedirectionEndpoint
        {
            get { return "bellelin.tv://auth_callback"; }
        }

        #endregion

        #region Fields

        private readonly IUriProvider _ConnectUriProvider;
        private readonly IUriProvider _IgbUriProvider;
        private readonly IHttpClient _HttpClient;
        private readonly IReadOnlyAuthenticationStateProvider _ReadOnlyAuthenticationStateProvider;
        private readonly IAuthenticationStateStorage _AuthenticationStateStorage;
        private readonly IAuthenticateParametersFactory _AuthenticateParametersFactory;
        private readonly ISharedSecretProvider _SharedSecretProvider;
        private readonly IPublisher _EventBusPublisher;

        #endregion

        #region Constructors

        /// <summary>
        /// All eight dependencies are required; each null argument throws ArgumentNullException
        /// with its parameter name.
        /// </summary>
        public AuthenticationServiceWrapper(IUriProvider connectUriProvider, IUriProvider igbUriProvider, IHttpClient httpClient, IReadOnlyAuthenticationStateProvider readOnlyAuthenticationStateProvider, IAuthenticationStateStorage authenticationStateStorage, IAuthenticateParametersFactory authenticateParametersFactory, ISharedSecretProvider sharedSecretProvider, IPublisher eventBus)
        {
            if (connectUriProvider == null)
            {
                throw new ArgumentNullException("connectUriProvider");
            }

            _ConnectUriProvider = connectUriProvider;

            if (igbUriProvider == null)
            {
                throw new ArgumentNullException("igbUriProvider");
            }

            _IgbUriProvider = igbUriProvider;

            if (httpClient == null)
            {
                throw new ArgumentNullException("httpClient");
            }

            _HttpClient = httpClient;

            if (readOnlyAuthenticationStateProvider == null)
            {
                throw new ArgumentNullException("readOnlyAuthenticationStateProvider");
            }

            _ReadOnlyAuthenticationStateProvider = readOnlyAuthenticationStateProvider;

            if (authenticationStateStorage == null)
            {
                throw new ArgumentNullException("authenticationStateStorage");
            }

            _AuthenticationStateStorage = authenticationStateStorage;
            
            if (authenticateParametersFactory == null)
            {
                throw new ArgumentNullException("authenticateParametersFactory");
            }

            _AuthenticateParametersFactory = authenticateParametersFactory;

            if (sharedSecretProvider == null)
            {
                throw new ArgumentNullException("sharedSecretProvider");
            }

            _SharedSecretProvider = sharedSecretProvider;

            if (eventBus == null)
            {
                throw new ArgumentNullException("eventBus");
            }

            _EventBusPublisher = eventBus;
        }

        #endregion

        #region Properties

        protected virtual IUriProvider ConnectUriProvider
        {
            get { return _ConnectUriProvider; }
        }

        protected virtual IUriProvider IgbUriProvider
        {
            get { return _IgbUriProvider; }
        }

        protected virtual IHttpClient HttpClient
        {
            get { return _HttpClient; }
        }

        protected virtual IReadOnlyAuthenticationStateProvider ReadOnlyAuthenticationStateProvider
        {
            get { return _ReadOnlyAuthenticationStateProvider; }
        }

        protected virtual IAuthenticationStateStorage AuthenticationStateStorage
        {
            get { return _AuthenticationStateStorage; }
        }

        protected virtual IAuthenticateParametersFactory AuthenticateParametersFactory
        {
            get { return _AuthenticateParametersFactory; }
        }

        protected virtual ISharedSecretProvider SharedSecretProvider
        {
            get { return _SharedSecretProvider; }
        }

        #endregion

        #region Interface : Service

        /// <summary>
        /// Throws ArgumentNullException for null and ArgumentException for any IParameters that is
        /// not AuthenticateParameters. Options are not read here; they are only passed on to the
        /// repeat call made once a code is available.
        /// </summary>
        public Task<IAuthenticateResult> Authenticate(IParameters parameters, IOptions options = null)
        {
            if (parameters == null)
            {
                throw new ArgumentNullException("parameters");
            }

            AuthenticateParameters typedParameters;
            if ((typedParameters = parameters as AuthenticateParameters) == null)
            {
                throw new ArgumentException("parameters");
            }

            TaskCompletionSource<IAuthenticateResult> tcs = new TaskCompletionSource<IAuthenticateResult>();

            Task<AuthenticationService> serviceTask = CreateService();

            tcs.ContinueTask(
                serviceTask,
                delegate
                {
                    AuthenticationService service = serviceTask.Result;

                    // Both handlers are attached before service.Authenticate starts, so an event
                    // raised during that call still reaches tcs; because every call gets a new
                    // service, handlers never pile up across calls.
                    service.AuthenticationCompleted +=
                        delegate (object sender, AuthenticationCompletedEventArgs args)
                        {
                            HandleAuthenticationCompletedEvent(args, tcs);
                        };

                    service.CredentialsRequired +=
                        delegate (object sender, CredentialsRequiredEventArgs args)
                        {
                            HandleCredentialsRequiredEvent(args, tcs, typedParameters, options);
                        };

                    // The state is null when the parameters do not hold an
                    // AuthenticationStateWrapper.
                    service.Authenticate(ConvertTooAuth2AuthenticationState(typedParameters));
                });

            return tcs.Task;
        }

        /// <summary>
        /// The three loads start together, and the service is created only after Task.WhenAll
        /// covers all of them, so the Result reads in the delegate do not wait.
        /// </summary>
        protected virtual Task<AuthenticationService> CreateService()
        {
            TaskCompletionSource<AuthenticationService> tcs = new TaskCompletionSource<AuthenticationService>();

            Task<Uri> loadConnectEndPointTask = _ConnectUriProvider.GetUri();
            Task<Uri> loadIgbEndPointTask = _IgbUriProvider.GetUri();
            Task<string> loadSharedSecretTask = _SharedSecretProvider.GetSharedSecret();

            tcs.ContinueTask(
                Task.WhenAll(loadConnectEndPointTask, loadIgbEndPointTask, loadSharedSecretTask),
                delegate
                {
                    AuthenticationService service = new AuthenticationService(loadConnectEndPointTask.Result, loadIgbEndPointTask.Result)
                    {
                        OCRASharedSecret = loadSharedSecretTask.Result,
                        RedirectUri = RedirectionEndpoint
                    };

                    tcs.TrySetResult(service);
                });

            return tcs.Task;
        }

        /// <summary>
        /// Yields null for null parameters or for a state that is not an
        /// AuthenticationStateWrapper; otherwise it parses the wrapper's JSON.
        /// </summary>
        protected virtual oAuth2AuthenticationState ConvertTooAuth2AuthenticationState(AuthenticateParameters authenticateParameters)
        {
            AuthenticationStateWrapper authenticationState = (authenticateParameters?.AuthenticationState as AuthenticationStateWrapper);

            return authenticationState?.Convert();
        }

        /// <summary>
        /// Status depends only on whether there are cookies: a session of another type, or one with
        /// null cookies, gives Failed, while any non-null list, even an empty one, gives
        /// SessionAvailable. The state from args is wrapped in both cases.
        /// </summary>
        protected virtual void HandleAuthenticationCompletedEvent(AuthenticationCompletedEventArgs args, TaskCompletionSource<IAuthenticateResult> tcs)
        {
            Selberio.Authentication.Session session = args.Session as Selberio.Authentication.Session;

            var cookies = session?.Cookies;

            // Cookies are stored before tcs is completed, so a caller that continues on the result
            // already finds them in the cookie store.
            HandleCookies(cookies);

            tcs.TrySetResult(new AuthenticateResultWrapper()
            {
                AuthenticationState = new AuthenticationStateWrapper(args.State),
                Status = cookies == null ? AuthenticateResult.StatusType.Failed : AuthenticateResult.StatusType.SessionAvailable,
                Cookies = cookies
            });
        }

        /// <summary>
        /// Copies the cookies into the store of the ConnectCookieHandlingUserAgent that
        /// ConvertDecorating returns; if that lookup or its store is null, the cookies are not
        /// kept. Each copy keeps only name, value, path and domain.
        /// </summary>
        protected virtual void HandleCookies(System.Collections.Generic.List<System.Net.Cookie> cookies)
        {
            if (cookies == null)
            {
                return;
            }

            ICookieStore cookieStore = HttpClient.ConvertDecorating<IHttpClient, ConnectCookieHandlingUserAgent>()?.CookieStore;

            if (cookieStore != null)
            {
                cookieStore.AddCookies(
                    (from c in cookies
                     select new ConnectCookie(c.Name, c.Value, c.Path, c.Domain)).ToArray());
            }
        }

        protected virtual void HandleCredentialsRequiredEvent(CredentialsRequiredEventArgs args, TaskCompletionSource<IAuthenticateResult> tcs, AuthenticateParameters initialAuthParameters, IOptions options)
        {
            // The new state is written and waited for before anyone is notified, so the event
            // handlers and the read below both see it.
            _AuthenticationStateStorage.SetCurrentState(new AuthenticationStateWrapper(args.State)).GetAwaiter().GetResult();

            _EventBusPublisher.Publish<CredentialsRequiredContext>(new CredentialsRequiredContext());

            // Now, notify if someone wants to know:
            CredentialsRequired?.Invoke(this, args);

            // The provider's current state is expected to be an AuthenticationStateWrapper; its
            // JSON is parsed again here to pick out Code.
            var authCode = oAuth2AuthenticationState.FromJson((_ReadOnlyAuthenticationStateProvider.GetCurrentState().GetAwaiter().GetResult() as AuthenticationStateWrapper).State)?.Code;

            // Right, authCode will be set if something handled the event:
            if (authCode == null)
            {
                // With no code, the attempt ends with CredentialsRequired and the state from the
                // event, and AuthenticationManager.LogOn then stores that state.
                tcs.TrySetResult(new AuthenticateResult()
                {
                    AuthenticationState = new AuthenticationStateWrapper(args.State),
                    Status = AuthenticateResult.StatusType.CredentialsRequired
                });
            }
            else
            {
                // With a code, the state is fetched again and run through the factory into a new
                // Authenticate call with the same options. That call's result, whatever its
                // status, becomes this call's result, and another credentials request inside it is
                // handled the same way.
                Task<IAuthenticationState> newStateTask = _ReadOnlyAuthenticationStateProvider.GetCurrentState();

                tcs.ContinueTask(
                    newStateTask,
                    delegate
                    {
                        Task<IAuthenticateResult> authTask = Authenticate(_AuthenticateParametersFactory.Create(newStateTask.Result), options);

                        tcs.ContinueTask(
                            authTask,
                            delegate
                            {
                                tcs.TrySetResult(authTask.Result);
                            });
                    });
            }
        }

        #endregion
    }
}
