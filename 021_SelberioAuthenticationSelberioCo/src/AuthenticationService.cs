using System;
using System.Net;
using System.Text;
using System.Collections.Generic;
using Selberio.Core;
using Bellelin.Core.StringExtensions;
using Selberio.Authentication.SelberioConnect;


namespace Selberio.Authentication.SelberioConnect
{
    /// <summary>
    /// Represents the Selberio's Authentication Service.
    /// </summary>
    public class AuthenticationService
    {        
        /// <summary>
        /// The static constructor runs before the first instance is created or static member is
        /// used, so the service description is registered before any request is built.
        /// </summary>
        static AuthenticationService()
        {
            // Register the AuthenticationService service description 

            ServiceDescription.Initialize();
        }

        /// <summary>
        /// Represents the GetChallengeCompleted event handler.
        /// </summary>
        public delegate void GetChallengeCompletedEventHandler(AuthenticationService sender, GetChallengeCompletedEventArgs eventArgs);

        /// <summary>
        /// Called when the GetChallenge request completed.
        /// </summary>
        public event GetChallengeCompletedEventHandler GetChallengeCompleted;

        /// <summary>
        /// Represents the RegisterClient event handler.
        /// </summary>
        public delegate void RegisterClientCompletedEventHandler(AuthenticationService sender, RegisterClientCompletedEventArgs eventArgs);

        /// <summary>
        /// Called when the RegisterClient request completed.
        /// </summary>
        public event RegisterClientCompletedEventHandler RegisterClientCompleted;

        /// <summary>
        /// Represents the ExchangeAuthorizationCodeCompleted event handler.
        /// </summary>
        public delegate void ExchangeAuthorizationCodeCompletedEventHandler(AuthenticationService sender, ExchangeAuthorizationCodeCompletedEventArgs eventArgs);

        /// <summary>
        /// Called when the ExchangeAuthorizationCode request completed.
        /// </summary>
        public event ExchangeAuthorizationCodeCompletedEventHandler ExchangeAuthorizationCodeCompleted;

        /// <summary>
        /// Represents the RefreshTokenCompleted event handler.
        /// </summary>
        public delegate void RefreshTokenCompletedEventHandler(AuthenticationService sender, RefreshTokenCompletedEventArgs eventArgs);

        /// <summary>
        /// Called when the RefreshToken request completed.
        /// </summary>
        public event RefreshTokenCompletedEventHandler RefreshTokenCompleted;

        /// <summary>
        /// Represents the ValidateAccessTokenCompleted event handler.
        /// </summary>
        public delegate void ValidateAccessTokenCompletedEventHandler(AuthenticationService sender, ValidateAccessTokenCompletedEventArgs eventArgs);

        /// <summary>
        /// Called when the ValidateAccessToken request completed.
        /// </summary>
        public event ValidateAccessTokenCompletedEventHandler ValidateAccessTokenCompleted;

        /// <summary>
        /// Safely launches the GetChallengeCompleted event.
        /// </summary>
        protected virtual void SafeLaunch_GetChallengeCompleted(AuthenticationService sender, GetChallengeCompletedEventArgs eventArgs)
        {
            // The event is read twice, so a handler removed on another thread between the check
            // and the call can still raise NullReferenceException.
            if (this.GetChallengeCompleted != null)
                this.GetChallengeCompleted(sender, eventArgs);
        }

        /// <summary>
        /// Safely launches the RegisterClientCompleted event.
        /// </summary>
        protected virtual void SafeLaunch_RegisterClientCompleted(AuthenticationService sender, RegisterClientCompletedEventArgs eventArgs)
        {
            if (this.RegisterClientCompleted != null)
                this.RegisterClientCompleted(sender, eventArgs);
        }

        /// <summary>
        /// Safely launches the ExchangeAuthorizationCodeCompleted event.
        /// </summary>
        protected virtual void SafeLaunch_ExchangeAuthorizationCodeCompleted(AuthenticationService sender, ExchangeAuthorizationCodeCompletedEventArgs eventArgs)
        {
            if (this.ExchangeAuthorizationCodeCompleted != null)
                this.ExchangeAuthorizationCodeCompleted(sender, eventArgs);
        }

        /// <summary>
        /// Safely launches the RefreshTokenCompleted event.
        /// </summary>
        protected virtual void SafeLaunch_RefreshTokenCompleted(AuthenticationService sender, RefreshTokenCompletedEventArgs eventArgs)
        {
            if (this.RefreshTokenCompleted != null)
                this.RefreshTokenCompleted(sender, eventArgs);
        }

        /// <summary>
        /// Safely launches the ValidateAccessTokenCompleted event.
        /// </summary>
        protected virtual void SafeLaunch_ValidateAccessTokenCompleted(AuthenticationService sender, ValidateAccessTokenCompletedEventArgs eventArgs)
        {
            if (this.ValidateAccessTokenCompleted != null)
                this.ValidateAccessTokenCompleted(sender, eventArgs);
        }

        /// <summary>
        /// Creates a new Authentication service.
        /// </summary>
        protected AuthenticationService() : this(new Uri(Settings.Current["oAuth2DefaultSelberioConnectEndPoint"]), 
                                                 new Uri(Settings.Current["oAuth2DefaultIGBEndPoint"]))
        {

        }

        /// <summary>
        /// Creates a new Authentication service.
        /// </summary>
        public AuthenticationService(Uri selberioConnectEndPoint, Uri igbEndPoint)
        {
            this.SelberioConnectEndPoint = selberioConnectEndPoint;
            this.IGBEndPoint = igbEndPoint;
        }

        /// <summary>
        /// Builds a basic authentication string for the indicated client.
        /// </summary>
        /// <param name="client">Indicates the client to build the basic authentication string.</param>
        /// <returns>The basic http authentication string for the client.</returns>
        protected static string BuildBasicAuthenticationHeader(oAuth2Client client)
        {
            // With no client, no header is produced and SetBasicAuthenticationHeader leaves the
            // request without an Authorization header.
            if (client == null)
                return null;
            // For example, Id "abc" and Secret "xyz" give "abc:xyz", which is encoded as UTF-8 and
            // then Base64, producing "Basic YWJjOnh5eg==".
            string value = String.Format("{0}:{1}", client.Id, client.Secret);
            return String.Format("Basic {0}", value.ToBase64String(Encoding.UTF8));
        }

        /// <summary>
        /// Sets the basic authentication header on the request for the indicated client.
        /// </summary>
        /// <param name="request">Indicates the request to set the basic authentication header.</param>
        /// <param name="client">Indicates the client to set the basic authentication header.</param>
        protected static void SetBasicAuthenticationHeader(IRequest request, oAuth2Client client)
        {
            string value = BuildBasicAuthenticationHeader(client);
            if (value != null)
                request.SetHeader("Authorization", value);
        }

        /// <summary>
        /// Gets a string containing the service and resources scopes.
        /// </summary>
        /// <param name="resource">Indicates the service specific scope for the operation. 
        /// This value is obtained during the service registration.</param>
        /// <param name="scopes">A list containing scopes other than the service specific scope. 
        /// Ex.: home.tv, privacy.location</param>
        /// <returns>The service and resoures scopes as a string.</returns>
        protected static string GetScopesAsString(string resource, List<string> scopes)
        {
            // Each non-empty piece is followed by a single space, and the final trailing space is
            // removed; for example, "svc" with ["home.tv"] gives "svc home.tv".
            StringBuilder sb = new StringBuilder();

            if (!String.IsNullOrEmpty(resource))
            {
                sb = sb.AppendFormat("{0} ", resource);
            }

            if (scopes != null && scopes.Count > 0)
            {
                foreach(string s in scopes)
                {
                    sb = sb.AppendFormat("{0} ", s);
                }
            }
            // The trailing space is removed only when the length is greater than 2, so a
            // one-character scope keeps its space; for example, "a " stays "a ".
            if (sb.Length > 2)
                sb = sb.Remove(sb.Length - 1, 1);
            return sb.ToString();
        }

        /// <summary>
        /// Gets or sets the endpoint 
        /// </summary>
        public Uri SelberioConnectEndPoint { get; set; }

        public Uri IGBEndPoint { get; set; }

        /// <summary>
        /// Requests a challenge.
        /// </summary>
        /// <returns>A request identifier which can be used to cancel the request.</returns>
        public virtual Guid GetChallenge()
        {
            // Create a new request

            Guid requestId = Guid.NewGuid();
            // The result is returned through the GetChallengeCompleted event rather than as a
            // return value; the Guid only links that event to this call.
            IRequest request = DefaultRequestFactory.Current.CreateRequest(this.SelberioConnectEndPoint, "oAuth2GetChallenge");

            // Request the challenge

            request.ExecuteRequest((response) => 
            {
                // Create the completed event arguments

                GetChallengeCompletedEventArgs eventArgs = new GetChallengeCompletedEventArgs(requestId, (HttpResponse)response);

                // Notify the completed event

                this.SafeLaunch_GetChallengeCompleted(this, eventArgs);
            });

            // Return the request identifier

            return requestId;
        }

        /// <summary>
        /// Registers the device.
        /// </summary>
        /// <param name="oAuthResponse">Indicates the challenge response.</param>
        /// <param name="deviceName">Contains the device name.</param>
        /// <returns>A request identifier which can be used to cancel the request.</returns>
        public virtual Guid RegisterClient(oAuth2Response oAuthResponse, string deviceName)
        {
            // Generate the identifier

            Guid requestId = Guid.NewGuid();

            // Create a new request

            IRequest request = DefaultRequestFactory.Current.CreateRequest(this.SelberioConnectEndPoint, "oAuth2RegisterClient");

            // Every value is escaped separately before joining; a null Id, Response or deviceName
            // makes Uri.EscapeDataString throw before the request is sent.
            string urlEncodedContent = String.Format("identifier={0}&response={1}&device_name={2}", Uri.EscapeDataString(oAuthResponse.Id), Uri.EscapeDataString(oAuthResponse.Response), Uri.EscapeDataString(deviceName));

            // Request the register

            request.ExecuteRequest((response) => 
            {
                // Create the completed event arguments

                RegisterClientCompletedEventArgs eventArgs = new RegisterClientCompletedEventArgs(requestId, (HttpResponse)response);

                // Notify the completed event

                this.SafeLaunch_RegisterClientCompleted(this, eventArgs);
            }, urlEncodedContent);

            // Return the request identifier

            return requestId;
        }

        /// <summary>
        /// Gets an authorization URI.
        /// </summary>
        /// <param name="serviceScope">Indicates the service specific scope for the operation. 
        /// This value is obtained during the service registration.</param>
        /// <param name="client">Indicates the partner application which will request the resource authorization.
        /// This value is obtained during the client registration.</param>
        /// <param name="redirectUri">Indicates the partner application redirect URI.</param>
        /// <param name="resourceScopes">A list containing scopes other than the service specific scope. 
        /// Ex.: home.tv, privacy.location</param>
        /// <param name="state">A state string token which is returned if the authorization is granted.</param>
        /// <returns>An Uniform Resource Identifier.</returns>
        public virtual Uri GetAuthorizationUri(string serviceScope, oAuth2Client client = null, string redirectUri = null,
                                               List<string> resourceScopes = null, string state = null)
        {
            // response_type=code is always the first parameter; the other parameters are added
            // only when they are present.
            StringBuilder sb  =  new StringBuilder ("?response_type=code");
            if (client != null)
                sb = sb.AppendFormat("&client_id={0}", Uri.EscapeDataString(client.Id));
            if (!String.IsNullOrEmpty(redirectUri))
                sb = sb.AppendFormat("&redirect_uri={0}", Uri.EscapeDataString(redirectUri));
            string value = GetScopesAsString(serviceScope, resourceScopes);
            if (!String.IsNullOrEmpty(value))
                sb.AppendFormat("&scope={0}", Uri.EscapeDataString(value));
            if (!String.IsNullOrEmpty(state))
                sb.AppendFormat("&state={0}", Uri.EscapeDataString(state));

            // The authorize path comes from the service descriptor and is resolved against
            // IGBEndPoint, so a path starting with "/" replaces any path already in the endpoint.
            return new Uri(this.IGBEndPoint, String.Format("{0}{1}", ServiceDescriptor.Current["oAuth2AuthorizeUri"], sb.ToString()));
        }

        /// <summary>
        /// Exchanges an authorization code.
        /// </summary>
        /// <param name="code">Indicates the authorization code provided in the GetAuthorizationUri completed event arguments.</param>
        /// <param name="client">Indicates the partner application which will request the resource authorization.
        /// This value is obtained during the client registration.</param> 
        /// <param name="redirectUri">Indicates the partner application redirect URI.</param>
        /// <returns>A request identifier which can be used to cancel the request.</returns>
        public virtual Guid ExchangeAuthorizationCode(oAuth2AuthorizationCode code, oAuth2Client client = null,
                                                      string redirectUri = null)
        {
            // Check for null arguments

            if (code == null)
                throw new ArgumentNullException("code");

            // Code is checked here because Uri.EscapeDataString would otherwise throw on a null
            // value later on.
            if (code.Code == null)
                throw new InvalidOperationException(String.Format("{0}.Code is null", "code"));

            // Generate the identifier

            Guid requestId = Guid.NewGuid();

            // Create a new request

            IRequest request = DefaultRequestFactory.Current.CreateRequest(this.IGBEndPoint, "oAuth2ExchangeAuthorizationCode");

            // Set the request basic authentication

            SetBasicAuthenticationHeader(request, client);

            // Build the request url encoded content

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("grant_type={0}", "authorization_code");
            sb.AppendFormat("&code={0}", Uri.EscapeDataString(code.Code));
            if (!String.IsNullOrEmpty(redirectUri))
                sb = sb.AppendFormat("&redirect_uri={0}", Uri.EscapeDataString(redirectUri));
            string urlEncodedContent = sb.ToString();

            // Request 

            request.ExecuteRequest((response) => 
            {
                // Create the completed event arguments

                ExchangeAuthorizationCodeCompletedEventArgs eventArgs = new ExchangeAuthorizationCodeCompletedEventArgs(requestId, (HttpResponse)response);

                // Notify the completed event

                this.SafeLaunch_ExchangeAuthorizationCodeCompleted(this, eventArgs);
            }, urlEncodedContent);

            // Return the request identifier

            return requestId;
        }

        /// <summary>
        /// Refreshes an authorization token.
        /// </summary>
        /// <param name="token">Indicates the authorization token to refresh.</param>
        /// <param name="serviceScope">Indicates the service specific scope for the operation. This value is obtained during the service registration.</param>
        /// <param name="client">Indicates the partner application performing the refresh.</param>
        /// <param name="resourceScopes">A list containing scopes other than the service specific scope. Ex.: home.tv, privacy.location</param>
        /// <returns>A request identifier which can be used to cancel the request.</returns>
        public virtual Guid RefreshToken(oAuth2Token token, string serviceScope = null,  oAuth2Client client = null,
                                         List<string> resourceScopes = null)
        {
            // Check for null arguments

            if (token == null)
                throw new ArgumentNullException("token");

            // A refresh cannot be sent without a refresh token, so a missing one is rejected
            // before any request is created.
            if (token.RefreshToken == null)
                throw new InvalidOperationException(String.Format("{0}.RefreshToken is null", "token"));

            // Generate the identifier

            Guid requestId = Guid.NewGuid();

            // Create a new request

            IRequest request = DefaultRequestFactory.Current.CreateRequest(this.IGBEndPoint, "oAuth2RefreshToken");

            // Set the request basic authentication

            SetBasicAuthenticationHeader(request, client);

            // Build the request url encoded content

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("grant_type={0}", "refresh_token");
            sb.AppendFormat("&refresh_token={0}", Uri.EscapeDataString(token.RefreshToken));
            string scopes = GetScopesAsString(serviceScope, resourceScopes);
            if (!String.IsNullOrEmpty(scopes))
                sb.AppendFormat("&scope={0}", Uri.EscapeDataString(scopes));
            string urlEncodedContent = sb.ToString();

            // Request 

            request.ExecuteRequest((response) => 
            {
                // Create the completed event arguments

                RefreshTokenCompletedEventArgs eventArgs = new RefreshTokenCompletedEventArgs(requestId, (HttpResponse)response);

                // Notify the completed event

                this.SafeLaunch_RefreshTokenCompleted(this, eventArgs);
            }, urlEncodedContent);

            // Return the request identifier

            return requestId;
        }

        /// <summary>
        /// Validates an access token.
        /// </summary>
        /// <param name="token">Indicates the authorization token to refresh.</param>
        /// <param name="serviceScope">Indicates the service specific scope for the operation. 
        /// This value is obtained during the service registration.</param>
        /// <param name="resourceScopes">A list containing scopes other than the service specific scope. Ex.: home.tv, privacy.location</param>
        /// <returns>A request identifier which can be used to cancel the request.</returns>
        public virtual Guid ValidateAccessToken(oAuth2Token token, string serviceScope, List<string> resourceScopes = null)
        {
            // Generate the identifier

            Guid requestId = Guid.NewGuid();

            // Create a new request

            string scopes = GetScopesAsString(null, resourceScopes);

            // Unlike the other calls, the scope string is not escaped and is appended straight to
            // serviceScope as the query; serviceScope is used as the request path.
            IRequest request = DefaultRequestFactory.Current.CreateRequest(this.IGBEndPoint, 
                                                                           "oAuth2ValidateAccessToken",  
                                                                           String.Format("{0}{1}", serviceScope, String.IsNullOrEmpty(scopes) ? String.Empty : "?scope=" + scopes));

            // Set the request access token

            request.SetHeader("Authorization", String.Format("{0} {1}", token.Type, token.AccessToken));

            // The cookie container has to exist before the request runs so that the cookies the
            // server sets can be collected afterwards.
            request.CreateCookieContainer();

            // Request the resource access

            request.ExecuteRequest((response) => 
            {
                // Create the completed event arguments

                ValidateAccessTokenCompletedEventArgs eventArgs = new ValidateAccessTokenCompletedEventArgs(requestId, (HttpResponse)response);

                // Cookies are copied only when the session is a Session; the cast to Request
                // assumes the factory produced that concrete type.
                Session session = eventArgs.Session as Session;

                if (session != null)
                {
                    List<Cookie> cookies = session.Cookies;

                    foreach (Cookie cookie in ((Request)request).HttpWebRequest.CookieContainer.GetCookies(this.IGBEndPoint))
                    {
                        cookies.Add(cookie);                         
                    }
                }

                // Notify the completed event

                this.SafeLaunch_ValidateAccessTokenCompleted(this, eventArgs);
            });

            // Return the request identifier

            return requestId;
        }
    }
}
