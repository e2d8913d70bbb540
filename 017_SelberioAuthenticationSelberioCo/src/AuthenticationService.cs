/*
 * Drives the client side of an OAuth2 flow against two endpoints. One is used for getting a
 * challenge and registering the client; the other is used for authorization, token exchange,
 * refresh and access-token validation. Each request method creates a new request id and builds the
 * request through the shared request factory from a service-description key. It adds form data or
 * headers, starts the request with a callback and returns the id at once. The callback later
 * raises the matching completion event with that same id, so callers match results by id.
 * GetAuthorizationUri only builds a URI and sends nothing.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Selberio.Core;

namespace Selberio.Authentication.SelberioConnect
{
	public partial class AuthenticationService
	{

		#region Constructors -  Destructor

		/// <summary>
		/// Makes sure the service-description keys used by the request factory exist before any
		/// instance builds a request; Initialize returns at once if they are already loaded.
		/// </summary>
		static AuthenticationService()
		{
			ServiceDescription.Initialize();
		}

		/// <summary>
		/// Initializes a new instance of the AuthenticationService class.
		/// </summary>
		protected AuthenticationService() : 
			this(new Uri(Selberio.Core.Settings.Current[ServiceDescription.KeyNameoAuth2DefaultSelberioConnectEndPoint]),
				new Uri(Selberio.Core.Settings.Current[ServiceDescription.KeyNameoAuth2DefaultIGBEndPoint]))
		{ }

		#endregion

		public Uri SelberioConnectEndPoint { get; set; }
		public Uri IGBEndPoint { get; set; }

		/// <summary>
		/// Creates a 'blank' OAuth2 authentication service that can be used by custom authentication processes.
		/// </summary>
		public AuthenticationService(Uri selberioConnectEndPoint, Uri igbEndPoint)
		{
			this.SelberioConnectEndPoint = selberioConnectEndPoint;
			this.IGBEndPoint = igbEndPoint;
		}
		
		#region Private/Protected Methods

		/// <summary>
		/// Returns null for a null client, so callers skip the header. Example: id "abc" and secret
		/// "xyz" become "abc:xyz", which is UTF-8 encoded and then Base64 encoded, giving "Basic
		/// YWJjOnh5eg==".
		/// </summary>
		protected static string BuildBasicAuthenticationHeader(oAuth2Client client)
		{
			if (client == null)
			{
				return null;
			}
			
			var credentials = String.Format("{0}:{1}", client.Id, client.Secret);
			return String.Format("Basic {0}", Convert.ToBase64String(Encoding.UTF8.GetBytes(credentials)));
		}

		protected static void SetBasicAuthenticationHeader(IRequest request, oAuth2Client client)
		{
			var header = BuildBasicAuthenticationHeader(client);

			if (header != null)
			{
				request.SetHeader("Authorization", header);
			}
		}

		/// <summary>
		/// Appends the resource and each scope followed by a space, then drops the final space.
		/// Example: resource "read" with scopes ["a","b"] gives "read a b " and then "read a b".
		/// The trim runs only when the text is longer than two characters, so a lone one-character
		/// entry keeps its trailing space ("a "). With no resource and no scopes the result is
		/// empty, and callers then omit the scope parameter.
		/// </summary>
		protected static string GetScopesAsString(string resource, List<string> scopes)
		{
			var sb = new StringBuilder();

			if (!String.IsNullOrEmpty(resource))
			{
				sb = sb.AppendFormat("{0} ", resource);
			}

			if (scopes != null && scopes.Count > 0)
			{
				foreach (var entry in scopes)
				{
					sb = sb.AppendFormat("{0} ", entry);
				}
			}
			
			if (sb.Length > 2)
			{
				sb = sb.Remove(sb.Length - 1, 1);
			}

			return sb.ToString();
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// The id is returned before the response arrives; the callback captures the same id and
		/// places it in the event arguments.
		/// </summary>
		public virtual Guid GetChallenge()
		{
			Guid requestId = Guid.NewGuid();

			IRequest request = DefaultRequestFactory.Current.CreateRequest(SelberioConnectEndPoint, ServiceDescription.KeyNameoAuth2GetChallenge);
			request.ExecuteRequest((response) =>
			{
				GetChallengeCompletedEventArgs eventArgs = new GetChallengeCompletedEventArgs(requestId, response);
				SafeLaunch_GetChallengeCompleted(this, eventArgs);
			});

			return requestId;
		}

		public virtual Guid RegisterClient(oAuth2Response oAuthResponse, string deviceName)
		{
			Guid requestId = Guid.NewGuid();

			IRequest request = DefaultRequestFactory.Current.CreateRequest(SelberioConnectEndPoint, ServiceDescription.KeyNameoAuth2RegisterClient);
			// Each value is percent-escaped with Uri.EscapeDataString, which throws on null, so a
			// null response field or device name fails before the request is executed.
			var postData = String.Format("identifier={0}&response={1}&device_name={2}", Uri.EscapeDataString(oAuthResponse.Id), Uri.EscapeDataString(oAuthResponse.Response), Uri.EscapeDataString(deviceName));

			request.ExecuteRequest((response) =>
			{
				RegisterClientCompletedEventArgs eventArgs = new RegisterClientCompletedEventArgs(requestId, response);
				SafeLaunch_RegisterClientCompleted(this, eventArgs);
			}, postData);

			return requestId;
		}

		/// <summary>
		/// Prepares an authorization uri required to retrieve an authorization code in the oAuth2 Authorization Code Grant flow.
		/// </summary>
		public virtual Uri GetAuthorizationUri(
			string serviceScope,
			oAuth2Client client = null,
			string redirectUri = null,
			List<string> resourceScopes = null,
			string state = null)
		{
			// Builds the query string piece by piece, escaping each value, and adds client,
			// redirect URI, scope and state only when they are present. Example: client id "c1"
			// and service scope "svc" give "?response_type=code&client_id=c1&scope=svc".
			var sb = new StringBuilder("?response_type=code");

			if (client != null)
			{
				sb = sb.AppendFormat("&client_id={0}", Uri.EscapeDataString(client.Id));
			}
		
			if (!String.IsNullOrEmpty(redirectUri))
			{
				sb = sb.AppendFormat("&redirect_uri={0}", Uri.EscapeDataString(redirectUri));
			}

			// Scopes
			var scope = GetScopesAsString(serviceScope, resourceScopes);
			if (!String.IsNullOrEmpty(scope))
			{
				sb.AppendFormat("&scope={0}", Uri.EscapeDataString(scope));
			}

			// State
			if (!String.IsNullOrEmpty(state))
			{
				sb.AppendFormat("&state={0}", Uri.EscapeDataString(state));
			}

			// The loaded authorize path begins with a slash, so resolving it against IGBEndPoint
			// replaces any path already on that base address instead of adding to it.
			return new Uri(IGBEndPoint,
				String.Format("{0}{1}", ServiceDescriptor.Current[ServiceDescription.KeyNameoAuth2Authorize + ServiceDescription.SuffixUri], sb.ToString()));
		}

		/// <summary>
		/// Exchanges an oAuth2 authorization code obtained from the GetAuthorizationUri() method for an authentication token.
		/// </summary>
		/// <param name="code">Authorization code requested using the GetAuthorizationUri() method.</param>
		/// <param name="client">Client that is exchanging the code. MUST match the client Id that requested the code.</param>
		/// <param name="redirectUri">Redirect Uri, when supplied MUST match the uri used when requesting the code.</param>
		public virtual Guid ExchangeAuthorizationCode(
			oAuth2AuthorizationCode code,
			oAuth2Client client = null,
			string redirectUri = null)
		{
			// Both checks throw synchronously, before any request is created, so no completion
			// event is raised for invalid input.
			if (code == null)
			{
				throw new ArgumentNullException("code");
			}

			if (code.Code == null)
			{
				throw new InvalidOperationException("code.Code is null");
			}

			Guid requestId = Guid.NewGuid();
			IRequest request = DefaultRequestFactory.Current.CreateRequest(IGBEndPoint, ServiceDescription.KeyNameoAuth2ExchangeAuthorizationCode);

			SetBasicAuthenticationHeader(request, client);

			var postdata = new StringBuilder();
			postdata.AppendFormat("grant_type={0}", "authorization_code");
			postdata.AppendFormat("&code={0}", Uri.EscapeDataString(code.Code));

			if (!String.IsNullOrEmpty(redirectUri))
			{
				postdata = postdata.AppendFormat("&redirect_uri={0}", Uri.EscapeDataString(redirectUri));
			}
			string postdataString = postdata.ToString();

			request.ExecuteRequest((response) =>
				{
					ExchangeAuthorizationCodeCompletedEventArgs eventArgs = new ExchangeAuthorizationCodeCompletedEventArgs(requestId, response);
					SafeLaunch_ExchangeAuthorizationCodeCompleted(this, eventArgs);
				}, postdataString);

			return requestId;
		}

		public virtual Guid RefreshToken(
			oAuth2Token token,
			string serviceScope = null,
			oAuth2Client client = null,
			List<string> resourceScopes = null)
		{
			if (token == null)
			{
				throw new ArgumentNullException("token");
			}

			if (token.RefreshToken == null)
			{
				throw new InvalidOperationException("token.RefreshToken is null");
			}

			Guid requestId = Guid.NewGuid();
			IRequest request = DefaultRequestFactory.Current.CreateRequest(IGBEndPoint, ServiceDescription.KeyNameoAuth2RefreshToken);

			SetBasicAuthenticationHeader(request, client);

			var postdata = new StringBuilder();
			postdata.AppendFormat("grant_type={0}", "refresh_token");
			postdata.AppendFormat("&refresh_token={0}", Uri.EscapeDataString(token.RefreshToken));

			// Scopes
			var scope = GetScopesAsString(serviceScope, resourceScopes);
			if (!String.IsNullOrEmpty(scope))
			{
				postdata.AppendFormat("&scope={0}", Uri.EscapeDataString(scope));
			}

			string postdataString = postdata.ToString();

			request.ExecuteRequest((response) =>
			{
				RefreshTokenCompletedEventArgs eventArgs = new RefreshTokenCompletedEventArgs(requestId, response);
				SafeLaunch_RefreshTokenCompleted(this, eventArgs);
			}, postdataString);

			return requestId;
		}

		public virtual Guid ValidateAccessToken(
			oAuth2Token token,
			string serviceScope,
			List<string> resourceScopes = null)
		{
			var requestId = Guid.NewGuid();

			// Only the resource scopes are joined here. The service scope, followed by any scope
			// query, fills the single placeholder of the validation path through the factory's
			// format arguments.
			var scopes = GetScopesAsString(null, resourceScopes);
			IRequest request = DefaultRequestFactory.Current.CreateRequest(IGBEndPoint, ServiceDescription.KeyNameoAuth2ValidateAccessToken, serviceScope + (String.IsNullOrEmpty(scopes) ? String.Empty : "?scope=" + scopes));
			request.SetHeader("Authorization", String.Format("{0} {1}", token.Type, token.AccessToken));

			// The container must exist before execution so that cookies set by the server can be
			// read back from the same web request in the callback.
			request.CreateCookieContainer();

			request.ExecuteRequest((response) =>
			{
				ValidateAccessTokenCompletedEventArgs eventArgs =
					new ValidateAccessTokenCompletedEventArgs(requestId, response);

				// The event arguments create a Session only for an Authenticated result, so
				// cookies stored for IGBEndPoint are copied only then, and before any handler sees
				// the arguments.
				var session = eventArgs.Session as Session;

				if (session != null)
				{
					var cookies = session.Cookies;
					var container = (request as Request).HttpWebRequest.CookieContainer;

					foreach (Cookie cookie in container.GetCookies(IGBEndPoint))
					{
						cookies.Add(cookie);
					}
				}

				SafeLaunch_ValidateAccessTokenCompleted(this, eventArgs);
			});

			return requestId;
		}

		#endregion

	}
}
