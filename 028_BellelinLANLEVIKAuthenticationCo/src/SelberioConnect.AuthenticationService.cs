/*
 * Drives a device through an OAuth2-style sign-in and keeps its progress in a state object that
 * can be saved to and restored from JSON. Authenticate picks the step to resume from the state's
 * contents. The service then reacts to each completion event of the base class by starting the
 * next request: challenge, OCRA response and client registration, authorization URI, code
 * exchange, token validation and token refresh. A single failure counter on the state is shared by
 * every step, and its limit ends the flow. The caller learns the outcome through the
 * CredentialsRequired and AuthenticationCompleted events, which always carry the same state object
 * the caller passed in.
 */
using Selberio.Authentication.SelberioConnect;
using Selberio.OCRA;
using Bellelin.Core.SessionManagement;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.LANLEVIK.Authentication.Connect
{
    /// <summary>
    /// Holds every value gathered during sign-in, so a flow can stop, be serialized with ToJson,
    /// and later resume from FromJson through Authenticate.
    /// </summary>
    public class oAuth2AuthenticationState
    {
        /// <summary>
        /// Backing field for Code, so the setter can clear Token whenever the code changes.
        /// </summary>
        private oAuth2AuthorizationCode _Code;

        public oAuth2AuthenticationState(string deviceName = null, string customState = null)
        {
            DeviceName = deviceName;
            CustomState = customState;
        }

        /// <summary>
        /// Copies only the device, challenge, response and client. Code, Token and NumberOfAttempts
        /// start empty or zero, and CustomState takes the new argument rather than the source's
        /// value, so the copy resumes at the authorization step.
        /// </summary>
        public oAuth2AuthenticationState(oAuth2AuthenticationState sourceState, string customState = null)
        {
            Challenge = sourceState.Challenge;
            Response = sourceState.Response;
            Client = sourceState.Client;
            DeviceName = sourceState.DeviceName;
            CustomState = customState;
        }

        public string DeviceName { get; private set; }

        public oAuth2Challenge Challenge { get; internal set; }

        public oAuth2Response Response { get; internal set; }

        public oAuth2Client Client { get; internal set; }

        /// <summary>
        /// Setting a code that differs by != from the current one discards Token, because a token
        /// belongs to the code it was exchanged from. Setting the same value keeps the token.
        /// </summary>
        public oAuth2AuthorizationCode Code
        {
            get { return _Code; }
            set
            {
                if (_Code!=value)
                {
                    _Code = value;
                    Token = null;
                }
            }
        }

        public oAuth2Token Token { get; internal set; }

        public string CustomState { get; private set; }

        /// <summary>
        /// Counts failed requests across all steps. It is reset to 0 only when token validation
        /// succeeds.
        /// </summary>
        public int NumberOfAttempts { get; internal set; }

        /// <summary>
        /// Two states are equal when their serialized JSON text matches, so every field counts,
        /// including CustomState and NumberOfAttempts.
        /// </summary>
        public override bool Equals(object obj)
        {
            var stateObj = obj as oAuth2AuthenticationState;

            return stateObj != null && ToJson().Stringify() == stateObj.ToJson().Stringify();
        }

        /// <summary>
        /// Writes all eight fields under fixed property names, using ModelFactory for the model
        /// types.
        /// </summary>
        public SELTEREL.JSON.IJsonValue ToJson()
        {
            var result = SELTEREL.JSON.JsonObject.CreateJsonObject();
            result.Properties.Add("deviceName", SELTEREL.JSON.JsonValue.CreateStringValue(DeviceName));
            result.Properties.Add("challenge", ModelFactory.SerializeOAuth2Challenge(Challenge));
            result.Properties.Add("response", ModelFactory.SerializeOAuth2Response(Response));
            result.Properties.Add("client", ModelFactory.SerializeOAuth2Client(Client));
            // Code is added before token. When these properties are read back in that order, the
            // Code setter runs before Token is assigned and cannot wipe it.
            result.Properties.Add("code", ModelFactory.SerializeOAuth2AuthorizationCode(Code));
            result.Properties.Add("token", ModelFactory.SerializeOAuth2Token(Token));
            result.Properties.Add("customState", SELTEREL.JSON.JsonValue.CreateStringValue(CustomState));
            result.Properties.Add("numberOfAttempts", SELTEREL.JSON.JsonValue.CreateNumberValue(NumberOfAttempts));
            return result;
        }

        /// <summary>
        /// Parses the text with the JSON reader and hands the result to the overload below.
        /// </summary>
        public static oAuth2AuthenticationState FromJson(string data)
        {
            return FromJson((new SELTEREL.JSON.JsonReader(new System.IO.StringReader(data))).ReadToEnd());
        }

        /// <summary>
        /// Returns null when the value is not a JSON object. Otherwise it builds a default state
        /// and overwrites only the properties it finds.
        /// </summary>
        public static oAuth2AuthenticationState FromJson(SELTEREL.JSON.IJsonValue jsonValue)
        {
            oAuth2AuthenticationState result = null;
            if (jsonValue.ValueType == SELTEREL.JSON.JsonValueType.Object)
            {
                var jsonObj = jsonValue.GetObject();
                if (jsonObj != null)
                {
                    result = new oAuth2AuthenticationState();
                    // Unknown keys are skipped, and missing keys leave their defaults: null for
                    // references and 0 attempts. If "token" appears before a "code" that changes
                    // Code, the Code setter clears the token just read.
                    foreach (var jsonProp in jsonObj.Properties)
                    {
                        switch (jsonProp.Key)
                        {
                            case "deviceName":
                                result.DeviceName = jsonProp.Value.GetString();
                                break;
                            case "challenge":
                                result.Challenge = ModelFactory.ParseOAuth2Challenge(jsonProp.Value);
                                break;
                            case "response":
                                result.Response = ModelFactory.ParseOAuth2Response(jsonProp.Value);
                                break;
                            case "client":
                                result.Client = ModelFactory.ParseOAuth2Client(jsonProp.Value);
                                break;
                            case "code":
                                result.Code = ModelFactory.ParseOAuth2AuthorizationCode(jsonProp.Value);
                                break;
                            case "token":
                                result.Token = ModelFactory.ParseOAuth2Token(jsonProp.Value);
                                break;
                            case "customState":
                                result.CustomState = jsonProp.Value.GetString();
                                break;
                            case "numberOfAttempts":
                                // The cast truncates any fraction, for example 2.9 becomes 2.
                                result.NumberOfAttempts = (int)jsonProp.Value.GetNumber();
                                break;
                        }
                    }
                }
            }
            return result;
        }
    }
}

namespace Bellelin.LANLEVIK.Authentication.Connect
{
    /// <summary>
    /// Adds the step-by-step sign-in flow on top of the base service. Only one flow is tracked at a
    /// time, in _AuthenticationState.
    /// </summary>
    public class AuthenticationService : Selberio.Authentication.SelberioConnect.AuthenticationService
    {
        #region Inner Classes

        #region EventArgs

        public delegate void AuthenticationCompletedEventHandler(object sender, AuthenticationCompletedEventArgs ea);
        public delegate void CredentialsRequiredEventHandler(object sender, CredentialsRequiredEventArgs ea);

        /// <summary>
        /// Every event argument exposes the live state object, so handlers can read or change it
        /// before passing it back to Authenticate.
        /// </summary>
        public abstract class BaseAuthenticationEventArgs : EventArgs
        {
            protected BaseAuthenticationEventArgs(oAuth2AuthenticationState state)
            {
                State = state;
            }

            public oAuth2AuthenticationState State { get; private set; }
        }

        /// <summary>
        /// ValidSessionAvailable is the only success value. Each other value names the step that
        /// used up the attempt limit.
        /// </summary>
        public enum AuthenticationCompletedResult
        {
            ValidSessionAvailable,
            UnableToRetrieveChallenge,
            InvalidResponse,
            UnableToRegisterDevice,
            UnableToExchangeAuthorizationCode,
            UnableToRefreshToken,
            UnableToValidateAccessToken
        }

        public class AuthenticationCompletedEventArgs : BaseAuthenticationEventArgs
        {
            public AuthenticationCompletedEventArgs(oAuth2AuthenticationState state, AuthenticationCompletedResult result, ISession session)
                : base(state)
            {
                Result = result;
                Session = session;
            }

            public AuthenticationCompletedResult Result { get; set; }

            public ISession Session { get; set; }
        }

        /// <summary>
        /// Raised when the user must authorize at AuthenticationUri. A handler can store the
        /// received code in State.Code and call Authenticate again, which then goes straight to the
        /// code exchange.
        /// </summary>
        public class CredentialsRequiredEventArgs : BaseAuthenticationEventArgs
        {
            public CredentialsRequiredEventArgs(oAuth2AuthenticationState state, Uri authenticationUri)
                : base(state)
            {
                AuthenticationUri = authenticationUri;
            }

            public Uri AuthenticationUri { get; set; }
        }

        #endregion

        #endregion

        #region Events

        public event AuthenticationCompletedEventHandler AuthenticationCompleted;
        public event CredentialsRequiredEventHandler CredentialsRequired;

        protected virtual void SafeLaunch_AuthenticationCompleted(object sender, AuthenticationCompletedEventArgs eventArgs)
        {
            // Copying the delegate into a local means a handler removed on another thread between
            // the null check and the call cannot cause a call through null.
            var eventHandler = AuthenticationCompleted;
            if (eventHandler != null)
            {
                eventHandler(sender, eventArgs);
            }
        }

        protected virtual void SafeLaunch_CredentialsRequired(object sender, CredentialsRequiredEventArgs eventArgs)
        {
            var eventHandler = CredentialsRequired;
            if (eventHandler != null)
            {
                eventHandler(sender, eventArgs);
            }
        }

        #endregion

        #region Constants

        public const string KeyName_ConnectEndPoint = "LANLEVIK_ConnectEndPoint";
        public const string KeyName_IGBEndPoint = "LANLEVIK_IGBEndPoint";

        /// <summary>
        /// With 5, four failures are retried and the fifth ends the flow.
        /// </summary>
        private const int DefaultMaximumNumberOfAttempts = 5;
        private const string DefaultOCRASuite = "OCRA-1:HOTP-SHA256-8:QA64-T5m";

        private const string ServiceScope = "NTE";
        private const string DefaultRedirectUri = "tvapp://auth_callback";
        /// <summary>
        /// Filled in the static constructor and used both for authorization URIs and for token
        /// validation.
        /// </summary>
        private static readonly List<string> ResourceScopes;
        private const string AppIdentifier =  "YOUR_APP_IDENTIFIER";
        #endregion

        /// <summary>
        /// Registers one endpoint per environment type for each key before any instance is built,
        /// so the parameterless constructor can read them from the settings. For each environment
        /// both keys receive the same address.
        /// </summary>
        static AuthenticationService()
        {
            ResourceScopes = new string[] { "SESSION" }.ToList();
            Selberio.Core.Settings.Current.AddSetting(Selberio.Core.EnvironmentType.UAT, KeyName_IGBEndPoint, "https://auth-itt.tvservice.example");
            Selberio.Core.Settings.Current.AddSetting(Selberio.Core.EnvironmentType.Integration, KeyName_IGBEndPoint, "https://auth-itt.tvservice.example");
            Selberio.Core.Settings.Current.AddSetting(Selberio.Core.EnvironmentType.Staging, KeyName_IGBEndPoint, "https://auth-staging.tvservice.example");
            Selberio.Core.Settings.Current.AddSetting(Selberio.Core.EnvironmentType.Live, KeyName_IGBEndPoint, "https://auth.tvservice.example");

            Selberio.Core.Settings.Current.AddSetting(Selberio.Core.EnvironmentType.UAT, KeyName_ConnectEndPoint, "https://auth-itt.tvservice.example");
            Selberio.Core.Settings.Current.AddSetting(Selberio.Core.EnvironmentType.Integration, KeyName_ConnectEndPoint, "https://auth-itt.tvservice.example");
            Selberio.Core.Settings.Current.AddSetting(Selberio.Core.EnvironmentType.Staging, KeyName_ConnectEndPoint, "https://auth-staging.tvservice.example");
            Selberio.Core.Settings.Current.AddSetting(Selberio.Core.EnvironmentType.Live, KeyName_ConnectEndPoint, "https://auth.tvservice.example");

            // AddSetting is used only for a missing key and SetSetting otherwise, so running this
            // more than once updates the value instead of adding it twice.
            if (Selberio.Core.Settings.Current.ContainsKey("oAuth2HeaderValueOneGiniAppIdentifier"))
                Selberio.Core.Settings.Current.SetSetting("oAuth2HeaderValueOneGiniAppIdentifier", AppIdentifier);
            else
                Selberio.Core.Settings.Current.AddSetting("oAuth2HeaderValueOneGiniAppIdentifier", AppIdentifier);
        }

        public AuthenticationService(Uri connectEndPoint, Uri igbEndPoint)
            : base(connectEndPoint, igbEndPoint)
        {
            OCRASuite = DefaultOCRASuite;
            RedirectUri = DefaultRedirectUri;
            // These subscriptions chain the steps: each base request completes into one of the
            // handlers below, and that handler issues the next request.
            GetChallengeCompleted += AuthenticationService_GetChallengeCompleted;
            RegisterClientCompleted += AuthenticationService_RegisterClientCompleted;
            ExchangeAuthorizationCodeCompleted += AuthenticationService_ExchangeAuthorizationCodeCompleted;
            RefreshTokenCompleted += AuthenticationService_RefreshTokenCompleted;
            ValidateAccessTokenCompleted += AuthenticationService_ValidateAccessTokenCompleted;
            MaximumNumberOfAttempts = DefaultMaximumNumberOfAttempts;
        }

        /// <summary>
        /// Resolves both endpoints from the current settings. Each must be an absolute URI,
        /// otherwise the Uri constructor throws.
        /// </summary>
        public AuthenticationService()
            : this(new Uri(Selberio.Core.Settings.Current[KeyName_ConnectEndPoint], UriKind.Absolute), new Uri(Selberio.Core.Settings.Current[KeyName_IGBEndPoint], UriKind.Absolute))
        {
        }

        #region Event Handlers

        /// <summary>
        /// On an invalid_grant error, drops the code and token and asks for credentials again with
        /// a fresh authorization URI. Returns true only when it acted on the error.
        /// </summary>
        private bool HandleInvalidGrant(oAuth2Error error)
        {
            var result = false;
            if (error != null && error.Equals(oAuth2Error.InvalidGrant))
                {
                _AuthenticationState.Code = null;
                _AuthenticationState.Token = null;

                var authUri = GetAuthorizationUri(_AuthenticationState.Client);
                result = true;
                SafeLaunch_CredentialsRequired(this, new CredentialsRequiredEventArgs(_AuthenticationState, authUri));
            }
            return result;
        }

        /// <summary>
        /// On an invalid_client error, forgets the registered client and restarts from a new
        /// challenge, which leads to a new registration.
        /// </summary>
        private bool HandleInvalidClient(oAuth2Error error)
        {
            var result = false;
            if (error != null && error.Equals(oAuth2Error.InvalidClient))
            {
                _AuthenticationState.Client = null;
                result = true;
                GetChallenge();
            }
            return result;
        }

        /// <summary>
        /// The || short-circuits, so at most one handler runs. A true result tells the caller not
        /// to retry the failed request.
        /// </summary>
        private bool HandleoAuth2Error(oAuth2Error error)
        {
            var handled = false;
            handled = handled || HandleInvalidClient(error);
            handled = handled || HandleInvalidGrant(error);
            return handled;
        }

        private void AuthenticationService_GetChallengeCompleted(Selberio.Authentication.SelberioConnect.AuthenticationService sender, GetChallengeCompletedEventArgs ea)
        {
            // A null RequestSucceeded is treated as a failure.
            if (ea.RequestSucceeded ?? false)
            {
                _AuthenticationState.Challenge = ea.Challenge;

                // The response is computed from the new challenge with the configured suite and
                // shared secret, then used to register this device under DeviceName.
                _AuthenticationState.Response = CalculateOCRAResponse(_AuthenticationState.Challenge);
                RegisterClient(_AuthenticationState.Response, _AuthenticationState.DeviceName);
            }
            else
            {
                // Incremented on the state itself, so failures from earlier steps or earlier
                // Authenticate calls count toward the same limit.
                var currentNumberOfFailedAttempts = ++_AuthenticationState.NumberOfAttempts;

                if (MaximumNumberOfAttemptsReached(currentNumberOfFailedAttempts))
                {
                    SafeLaunch_AuthenticationCompleted(this, new AuthenticationCompletedEventArgs(_AuthenticationState, AuthenticationCompletedResult.UnableToRetrieveChallenge, null));
                }
                else
                {
                    GetChallenge();
                }
            }
        }

        private void AuthenticationService_RegisterClientCompleted(Selberio.Authentication.SelberioConnect.AuthenticationService sender, RegisterClientCompletedEventArgs ea)
        {
            if (ea.RequestSucceeded ?? false)
            {
                // After registration the flow pauses until the user authorizes and the caller
                // supplies a code.
                _AuthenticationState.Client = ea.Client;
                var authUri = GetAuthorizationUri(_AuthenticationState.Client);
                SafeLaunch_CredentialsRequired(this, new CredentialsRequiredEventArgs(_AuthenticationState, authUri));
            }
            else
            {
                var currentNumberOfFailedAttempts = ++_AuthenticationState.NumberOfAttempts;

                if (MaximumNumberOfAttemptsReached(currentNumberOfFailedAttempts))
                {
                    SafeLaunch_AuthenticationCompleted(this, new AuthenticationCompletedEventArgs(_AuthenticationState, AuthenticationCompletedResult.UnableToRegisterDevice, null));
                }
                else
                {
                    RegisterClient(_AuthenticationState.Response, _AuthenticationState.DeviceName);
                }
            }
        }

        private void AuthenticationService_ExchangeAuthorizationCodeCompleted(Selberio.Authentication.SelberioConnect.AuthenticationService sender, ExchangeAuthorizationCodeCompletedEventArgs ea)
        {
            if (ea.RequestSucceeded ?? false)
            {
                _AuthenticationState.Token = ea.Token;
                ValidateAccessToken(_AuthenticationState.Token);
            }
            else
            {
                var currentNumberOfFailedAttempts = ++_AuthenticationState.NumberOfAttempts;

                if (MaximumNumberOfAttemptsReached(currentNumberOfFailedAttempts))
                {
                    // A recognized OAuth2 error redirects the flow through HandleoAuth2Error. Only
                    // an unrecognized error retries the exchange with the same code and client.
                    SafeLaunch_AuthenticationCompleted(this, new AuthenticationCompletedEventArgs(_AuthenticationState, AuthenticationCompletedResult.UnableToExchangeAuthorizationCode, null));
                }
                else if (!HandleoAuth2Error(ea.Error))
                {
                    ExchangeAuthorizationCode(_AuthenticationState.Code, _AuthenticationState.Client);
                }
            }
        }

        private void AuthenticationService_RefreshTokenCompleted(Selberio.Authentication.SelberioConnect.AuthenticationService sender, RefreshTokenCompletedEventArgs ea)
        {
            if (ea.RequestSucceeded ?? false)
            {
                _AuthenticationState.Token = ea.Token;
                ValidateAccessToken(_AuthenticationState.Token);
            }
            else
            {
                var currentNumberOfFailedAttempts = ++_AuthenticationState.NumberOfAttempts;

                if (MaximumNumberOfAttemptsReached(currentNumberOfFailedAttempts))
                {
                    SafeLaunch_AuthenticationCompleted(this, new AuthenticationCompletedEventArgs(_AuthenticationState, AuthenticationCompletedResult.UnableToRefreshToken, null));
                }
                else if (!HandleoAuth2Error(ea.Error))
                {
                    // Retries the refresh with the current token when the error is not
                    // invalid_client or invalid_grant.
                    RefreshToken(_AuthenticationState.Token, _AuthenticationState.Client);
                }
            }
        }

        private void AuthenticationService_ValidateAccessTokenCompleted(Selberio.Authentication.SelberioConnect.AuthenticationService sender, ValidateAccessTokenCompletedEventArgs ea)
        {
            if (ea.RequestSucceeded ?? false)
            {
                // Success clears the shared counter, so a later flow on this state starts with the
                // full attempt budget.
                _AuthenticationState.NumberOfAttempts = 0;
                SafeLaunch_AuthenticationCompleted(this, new AuthenticationCompletedEventArgs(_AuthenticationState, AuthenticationCompletedResult.ValidSessionAvailable, ea.Session));
            }
            else
            {
                var currentNumberOfFailedAttempts = ++_AuthenticationState.NumberOfAttempts;

                if (MaximumNumberOfAttemptsReached(currentNumberOfFailedAttempts))
                {
                    SafeLaunch_AuthenticationCompleted(this, new AuthenticationCompletedEventArgs(_AuthenticationState, AuthenticationCompletedResult.UnableToValidateAccessToken, null));
                }
                else
                {
                    // A failed validation is followed by a token refresh, not by another
                    // validation. A successful refresh then validates the new token.
                    RefreshToken(_AuthenticationState.Token, _AuthenticationState.Client);
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Set by Authenticate and changed in place by every handler. Because it is the caller's
        /// own object, the caller sees each update.
        /// </summary>
        private oAuth2AuthenticationState _AuthenticationState;

        public int MaximumNumberOfAttempts { get; set; }

        /// <summary>
        /// Returns null when the setting was never stored. The setter stores or updates the value
        /// in the shared settings, so it affects every instance.
        /// </summary>
        public static string AppPlatform
        {
            get
            {
                string result = null;
                if (Selberio.Core.Settings.Current.ContainsKey("oAuth2HeaderValueOneGiniAppPlatform"))
                    result = Selberio.Core.Settings.Current["oAuth2HeaderValueOneGiniAppPlatform"];

                return result;
            }
            set
            {
                if (Selberio.Core.Settings.Current.ContainsKey("oAuth2HeaderValueOneGiniAppPlatform"))
                    Selberio.Core.Settings.Current.SetSetting("oAuth2HeaderValueOneGiniAppPlatform", value);
                else
                    Selberio.Core.Settings.Current.AddSetting("oAuth2HeaderValueOneGiniAppPlatform", value);
            }
        }

        public static string AppVersion
        {
            get
            {
                string result = null;
                if (Selberio.Core.Settings.Current.ContainsKey("oAuth2HeaderValueOneGiniAppVersion"))
                    result = Selberio.Core.Settings.Current["oAuth2HeaderValueOneGiniAppVersion"];

                return result;
            }
            set
            {
                if (Selberio.Core.Settings.Current.ContainsKey("oAuth2HeaderValueOneGiniAppVersion"))
                    Selberio.Core.Settings.Current.SetSetting("oAuth2HeaderValueOneGiniAppVersion", value);
                else
                    Selberio.Core.Settings.Current.AddSetting("oAuth2HeaderValueOneGiniAppVersion", value);
            }
        }

        public string OCRASuite { get; set; }

        /// <summary>
        /// Write-only. It must be set before a challenge is answered, since CalculateOCRAResponse
        /// passes it as the OCRA key.
        /// </summary>
        public string OCRASharedSecret { private get; set; }

        public string RedirectUri { get; set; }

        #endregion

        #region Private methods

        /// <summary>
        /// The limit is inclusive: with a maximum of 5, a count of 5 stops the flow, and a maximum
        /// of 0 or less stops it on the first failure.
        /// </summary>
        private bool MaximumNumberOfAttemptsReached(int currentNumberOfFailedAttempts)
        {
            return currentNumberOfFailedAttempts >= MaximumNumberOfAttempts;
        }

        /// <summary>
        /// Always asks for the fixed service scope, the configured RedirectUri and the resource
        /// scopes.
        /// </summary>
        private Uri GetAuthorizationUri(oAuth2Client client)
        {
            return GetAuthorizationUri(ServiceScope, client, RedirectUri, ResourceScopes);
        }

        private Guid ExchangeAuthorizationCode(oAuth2AuthorizationCode code, oAuth2Client client)
        {
            return ExchangeAuthorizationCode(code, client, RedirectUri);
        }

        private Guid RefreshToken(oAuth2Token token, oAuth2Client client)
        {
            // Passes null as the middle argument of the base RefreshToken and always uses the
            // stored client.
            return RefreshToken(token, null, client);
        }

        /// <summary>
        /// When the base call throws, the global default request factory is replaced by a new
        /// RequestFactory for one more attempt and then restored. An exception from that second
        /// call propagates to the caller.
        /// </summary>
        public override Guid GetChallenge()
        {
            Guid result;
            try
            {
                result = base.GetChallenge();
            }
            catch (Exception)
            {
                var currentRequestFactory = Selberio.Authentication.SelberioConnect.DefaultRequestFactory.Current;
                Selberio.Authentication.SelberioConnect.DefaultRequestFactory.Current = new Selberio.Authentication.SelberioConnect.RequestFactory();
                result = base.GetChallenge();
                Selberio.Authentication.SelberioConnect.DefaultRequestFactory.Current = currentRequestFactory;
            }
            return result;

        }
        /// <summary>
        /// Always validates through a fresh RequestFactory. The global default is swapped in and
        /// put back after the call, so other requests keep the previous factory.
        /// </summary>
        private Guid ValidateAccessToken(oAuth2Token token)
        {
            var currentRequestFactory = Selberio.Authentication.SelberioConnect.DefaultRequestFactory.Current;
            Selberio.Authentication.SelberioConnect.DefaultRequestFactory.Current = new Selberio.Authentication.SelberioConnect.RequestFactory();

            // Uses the lower-cased form of ServiceScope together with the resource scopes.
            var result = base.ValidateAccessToken(token, ServiceScope.ToLower(), ResourceScopes);

            Selberio.Authentication.SelberioConnect.DefaultRequestFactory.Current = currentRequestFactory;
            return result;
        }

        private oAuth2Response CalculateOCRAResponse(oAuth2Challenge challenge)
        {
            var ocraChallengeResponseAlgorithm = new oAuthChallengeResponseAlgorithm();
            // The time input counts whole 300-second periods since the epoch. For example,
            // 1,500,000 ms becomes 1,500 s, which becomes step 5, and the step only changes every
            // five minutes.
            var oAuthResponse = ocraChallengeResponseAlgorithm.CalculateResponse(OCRASuite, OCRASharedSecret, challenge.Challenge, (ulong)OCRAUtilities.GetCurrentTimeMillis() / 1000 / 300);
            return ModelFactory.CreateOAuth2Response(challenge, oAuthResponse);
        }

        #endregion

        #region Public methods
        /// <summary>
        /// Resumes the flow from the furthest step the state shows. Results arrive only through the
        /// events, never as a return value.
        /// </summary>
        public virtual void Authenticate(oAuth2AuthenticationState authenticationState)
        {
            if (authenticationState == null)
            {
                throw new ArgumentNullException(nameof(authenticationState));
            }
            else
            {
                // A token or code is only usable together with the client that obtained it, so
                // either one without a client is rejected before any request is made.
                if ((authenticationState.Token != null || authenticationState.Code != null) && authenticationState.Client == null)
                {
                    throw new InvalidOperationException("The " + nameof(authenticationState) + " parameter has no " + nameof(authenticationState.Client) + " value set, while this is expected.");
                }
            }

            _AuthenticationState = authenticationState;
            // Precedence: an existing token is validated first, then a code is exchanged, then a
            // known client leads to a credentials request. An answered challenge is registered
            // next, and anything else starts over with a new challenge.
            if (_AuthenticationState.Token != null)
            {
                ValidateAccessToken(_AuthenticationState.Token);
            }
            else if (_AuthenticationState.Code != null)
            {
                ExchangeAuthorizationCode(_AuthenticationState.Code, _AuthenticationState.Client);
            }
            else if (_AuthenticationState.Client != null)
            {
                var authUri = GetAuthorizationUri(_AuthenticationState.Client);
                SafeLaunch_CredentialsRequired(this, new CredentialsRequiredEventArgs(_AuthenticationState, authUri));
            }
            else if (_AuthenticationState.Challenge != null && _AuthenticationState.Response != null)
            {
                RegisterClient(_AuthenticationState.Response, _AuthenticationState.DeviceName);
            }
            else
            {
                GetChallenge();
            }
        }
        #endregion
    }
}
