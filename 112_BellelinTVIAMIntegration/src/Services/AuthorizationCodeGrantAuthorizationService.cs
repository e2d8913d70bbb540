/*
 * Implements the two client-side steps of an OAuth2 authorization code grant. One step builds the
 * authorize URL a user is sent to; the other posts the returned code to the token endpoint. The
 * client registration and both endpoints come from asynchronous value providers, which are read
 * again on every call rather than cached. The token exchange maps the HTTP status of the reply to
 * a success or error response object and turns any other status into an exception. Callers go
 * through explicit interface methods that forward to protected virtual ones, so subclasses can
 * change either step.
 */
using Bellelin.Authorization.IAM;
using Bellelin.Authorization.IAM.Parsers;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern;
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.IAMIntegration.Services
{
    public class AuthorizationCodeGrantAuthorizationService : IAuthorizationCodeGrantAuthorizationService
    {
        /// <summary>
        /// Both converters and the request factory are created by the constructor rather than
        /// injected, so every instance uses the same parsing.
        /// </summary>
        private readonly IConverter<HttpResponse, OAuth2AuthorizationSuccessResponse> _OAuth2AuthorizationSuccessConverter;
        private readonly IConverter<HttpResponse, OAuth2AuthorizationErrorResponse> _OAuth2AuthorizationErrorResponseConverter;
        private readonly IFactory<HttpRequest> _HttpRequestFactory;

        public AuthorizationCodeGrantAuthorizationService
        (
            IHttpClient httpClient,
            IValueProvider<OAuth2Client> registeredClientProvider,
            IValueProvider<Uri> accessTokenEndpointProvider,
            IValueProvider<Uri> authorizeEndpointProvider
        )
        {
            // Null dependencies are rejected here, so later methods use the providers and client
            // without null checks.
            RegisteredClientProvider = registeredClientProvider ?? throw new ArgumentNullException(nameof(registeredClientProvider));
            HttpClient               = httpClient               ?? throw new ArgumentNullException(nameof(httpClient));

            AccessTokenEndpointProvider = accessTokenEndpointProvider ?? throw new ArgumentNullException(nameof(accessTokenEndpointProvider));
            AuthorizeEndpointProvider   = authorizeEndpointProvider   ?? throw new ArgumentNullException(nameof(authorizeEndpointProvider));

            _HttpRequestFactory = new FactoryOfNewableType<HttpRequest>();

            _OAuth2AuthorizationSuccessConverter      = new OAuth2AuthorizationSuccessConverter();
            _OAuth2AuthorizationErrorResponseConverter = new OAuth2AuthorizationErrorResponseConverter();
        }

        protected IValueProvider<Uri> AuthorizeEndpointProvider { get; }
        
        protected IValueProvider<Uri> AccessTokenEndpointProvider { get; }

        protected IValueProvider<OAuth2Client> RegisteredClientProvider { get; }

        protected IHttpClient HttpClient { get; }

        /// <summary>
        /// Only the code is required. When redirectUri is null or state is null or empty, that
        /// parameter is left out of the form body.
        /// </summary>
        protected virtual async Task<OAuth2AuthorizationResponse> ObtainAuthorization(string authorizationCode, Uri redirectUri, string state, CancellationToken? cancellationToken)
        {
            if (authorizationCode == null)
            {
                throw new ArgumentNullException(nameof(authorizationCode));
            }

            // Both lookups are started before either is awaited, so the two providers can work at
            // the same time.
            var registeredClientTask   = RegisteredClientProvider.GetValue(cancellationToken);
            var accessTokenEndpointTask = AccessTokenEndpointProvider.GetValue(cancellationToken);
            
            var request  = _HttpRequestFactory.Create();

            var registeredClient   = await registeredClientTask  .ConfigureAwait(false);
            var accessTokenEndpoint = await accessTokenEndpointTask.ConfigureAwait(false);

            request.RequestMethod = RequestMethods.POST;
            request.Uri           = accessTokenEndpoint;
            
            request.Headers.Add(new ContentTypeHeader { FieldValue = "application/x-www-form-urlencoded" });
            request.Headers.Add(new AcceptHeader      { FieldValue = "application/json;charset=UTF-8"     });

            var payloadBuilder = new StringBuilder("grant_type=authorization_code");

            // The client id is always sent in the body, even when the Basic header added below
            // also carries it.
            payloadBuilder.AppendFormat("&client_id={0}", Uri.EscapeDataString(registeredClient.ClientId)           );
            payloadBuilder.AppendFormat("&code={0}"     , Uri.EscapeDataString(authorizationCode                    ));

            if (redirectUri != null)
            {
                string redirectUriAsString   = redirectUri.ToString();
                // A single trailing slash is removed, so a redirect given as ".../callback/" is
                // sent as ".../callback". GetAuthenticationUrl trims the same way, so both
                // requests send the same redirect_uri value.
                string redirectUriWithoutSign = redirectUriAsString.EndsWith("/") ? redirectUriAsString.Remove(redirectUriAsString.Length - 1) : redirectUriAsString;
                
                payloadBuilder.AppendFormat("&redirect_uri={0}", Uri.EscapeDataString(redirectUriWithoutSign));
            }

            if (!string.IsNullOrEmpty(state))
            {
                payloadBuilder.AppendFormat("&state={0}", Uri.EscapeDataString(state));
            }
            
            // The body is complete at this point. The Authorization header added next does not
            // change it.
            request.Payload = Encoding.UTF8.GetBytes(payloadBuilder.ToString());

            // Basic authentication is used only when both the id and the secret contain
            // non-whitespace text. Otherwise the request carries only the client_id form field.
            // For id "abc" and secret "xyz", the header is "Basic " followed by the Base64 of the
            // UTF-8 bytes of "abc:xyz".
            if (!string.IsNullOrWhiteSpace(registeredClient.ClientId) &&
                !string.IsNullOrWhiteSpace(registeredClient.ClientSecret))
            {
                var credential = $"{registeredClient.ClientId}:{registeredClient.ClientSecret}";

                var authorizationHeaderValue = Convert.ToBase64String(
                    Encoding.UTF8.GetBytes(credential));
                
                request.Headers.Add(new AuthorizationHeader
                {
                    FieldValue = $"Basic {authorizationHeaderValue}"
                });
            }

            var response = await HttpClient.ExecuteRequest(request, cancellationToken).ConfigureAwait(false);

            // Status 400 and status 500 are both parsed as OAuth2 error bodies, and only 200 is
            // parsed as success. Any other status, such as 401, falls through to the exception
            // path.
            if (response.StatusCode == StatusCodes.BadRequest)
            {
                return _OAuth2AuthorizationErrorResponseConverter.Convert(response);
            }
            if (response.StatusCode == StatusCodes.InternalServerError)
            {
                return _OAuth2AuthorizationErrorResponseConverter.Convert(response);
            }
            if (response.StatusCode == StatusCodes.OK)
            {
                return _OAuth2AuthorizationSuccessConverter.Convert(response);
            }

            // Awaiting the faulted task rethrows its HttpResponseException, so the caller gets an
            // exception rather than a response object.
            return await HandleUnsupportedHttpResponse(response, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The response is wrapped in a faulted task instead of being thrown directly, so the
        /// failure follows the normal task path. The cancellation token is passed in but not read.
        /// </summary>
        private Task<OAuth2AuthorizationResponse> HandleUnsupportedHttpResponse(HttpResponse httpResponse, CancellationToken? cancellationToken)
        {
            var exception = new HttpResponseException
            {
                HttpResponse = httpResponse
            };

            return Task.FromException<OAuth2AuthorizationResponse>(exception);
        }

        /// <summary>
        /// Builds only the query part and then resolves it against the authorize endpoint. The
        /// scopes, redirect and state parameters are each optional.
        /// </summary>
        protected virtual async Task<Uri> GetAuthenticationUrl(Uri redirectUri, IEnumerable<string> scopes, string state, CancellationToken? cancellationToken)
        {
            var fullUrl = new StringBuilder("?response_type=code");

            var registeredClient    = await RegisteredClientProvider.GetValue(cancellationToken).ConfigureAwait(false);

            fullUrl = fullUrl.AppendFormat("&client_id={0}", Uri.EscapeDataString(registeredClient.ClientId));

            if (scopes != null)
            {
                // Scopes are joined with spaces and then form-encoded, which turns the spaces into
                // "+". For example, ["openid","profile"] becomes "openid+profile". An empty
                // sequence still adds "&scope=" with no value.
                string rawScopes = string.Join(" ", scopes);
                               rawScopes = WebUtility.UrlEncode(rawScopes);

                fullUrl.Append($"&scope={rawScopes}");
            }

            if (redirectUri != null)
            {
                string redirectUriAsString    = redirectUri.ToString();
                string redirectUriWithoutSign = redirectUriAsString.EndsWith("/") ? redirectUriAsString.Remove(redirectUriAsString.Length - 1) : redirectUriAsString;

                fullUrl = fullUrl.AppendFormat("&redirect_uri={0}", Uri.EscapeDataString(redirectUriWithoutSign));
            }

            if (!string.IsNullOrEmpty(state))
            {
                fullUrl.AppendFormat("&state={0}", Uri.EscapeDataString(state));
            }

            // The endpoint is read only after the query is built. A failing or cancelled endpoint
            // lookup therefore surfaces at this point.
            var authorizeEndpoint = await AuthorizeEndpointProvider.GetValue(cancellationToken).ConfigureAwait(false);

            // Because the relative part starts with "?", resolving it keeps the endpoint's scheme,
            // host and path but replaces any query the endpoint already had.
            return new Uri(authorizeEndpoint, fullUrl.ToString());
        }

        /// <summary>
        /// Explicit interface implementations forward straight to the protected virtual methods, so
        /// an override in a subclass also changes what interface callers get.
        /// </summary>
        Task<OAuth2AuthorizationResponse> IAuthorizationCodeGrantAuthorizationService.ObtainAuthorization(string authorizationCode, Uri redirectUri, string state, CancellationToken? cancellationToken)
        {
            return ObtainAuthorization(authorizationCode, redirectUri, state, cancellationToken);
        }

        Task<Uri> IAuthorizationCodeGrantAuthorizationService.GetAuthenticationUrl(Uri redirectUri, IEnumerable<string> scopes, string state, CancellationToken? cancellationToken)
        {
            return GetAuthenticationUrl(redirectUri, scopes, state, cancellationToken);
        }
    }
}
