/*
 * Obtains an OAuth2 authorization by the client credentials grant. Client details, token endpoint
 * and HTTP client come from injected providers, and the request object comes from a factory.
 * ObtainAuthorization starts the provider lookups together and fills the request through
 * ConfigureRequest as a form-encoded POST with optional scope and Basic credentials. It then sends
 * the request and picks a converter by status code, handing other statuses to
 * HandleUnsupportedHttpResponse. Each step is a protected virtual member, which lets a subclass
 * replace it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Authorization.IAM.Parsers;

using System.Net;

namespace Bellelin.Authorization.IAM.AuthorizationService
{
    public class ClientCredentialsGrantAuthorizationService : IClientCredentialsGrantAuthorizationService
    {
        /// <summary>
        /// Every dependency is required: a null argument makes construction fail with
        /// ArgumentNullException, so no instance exists with a null dependency.
        /// </summary>
        public ClientCredentialsGrantAuthorizationService(
            IValueProvider<OAuth2Client> registeredClientProvider, 
            IValueProvider<IHttpClient> httpClientProvider, 
            IValueProvider<Uri> accessTokenEndpointProvider, 
            IFactory<HttpRequest> httpRequestFactory, 
            IConverter<HttpResponse, OAuth2AuthorizationSuccessResponse> oAuth2AuthorizationSuccessConverter,
            IConverter<HttpResponse, OAuth2AuthorizationErrorResponse> oAuth2AuthorizationErrorConverter)
        {
            RegisteredClientProvider = registeredClientProvider ?? throw new ArgumentNullException(nameof(registeredClientProvider));
            HttpClientProvider = httpClientProvider ?? throw new ArgumentNullException(nameof(httpClientProvider));
            AccessTokenEndpointProvider = accessTokenEndpointProvider ?? throw new ArgumentNullException(nameof(accessTokenEndpointProvider));
            HttpRequestFactory = httpRequestFactory ?? throw new ArgumentNullException(nameof(httpRequestFactory));
            OAuth2AuthorizationSuccessConverter = oAuth2AuthorizationSuccessConverter ?? throw new ArgumentNullException(nameof(oAuth2AuthorizationSuccessConverter));
            OAuth2AuthorizationErrorResponseConverter = oAuth2AuthorizationErrorConverter ?? throw new ArgumentNullException(nameof(oAuth2AuthorizationErrorConverter));
        }

        /// <summary>
        /// This overload wraps FactoryOfNewableType&lt;HttpRequest&gt; in SyncToAsyncFactoryAdapter
        /// to create requests, and uses the default success and error converters.
        /// </summary>
        public ClientCredentialsGrantAuthorizationService(
            IValueProvider<OAuth2Client> registeredClientProvider,
            IValueProvider<IHttpClient> httpClientProvider,
            IValueProvider<Uri> accessTokenEndpointProvider) : this(
                registeredClientProvider,
                httpClientProvider,
                accessTokenEndpointProvider,
                httpRequestFactory: new SyncToAsyncFactoryAdapter<HttpRequest>(new Bellelin.Core.FactoryPattern.FactoryOfNewableType<HttpRequest>()),
                new OAuth2AuthorizationSuccessConverter(),
                new OAuth2AuthorizationErrorResponseConverter())
        {
        }

        protected virtual IConverter<HttpResponse, OAuth2AuthorizationSuccessResponse> OAuth2AuthorizationSuccessConverter { get; }
        protected virtual IConverter<HttpResponse, OAuth2AuthorizationErrorResponse> OAuth2AuthorizationErrorResponseConverter { get; }
        protected virtual IValueProvider<OAuth2Client> RegisteredClientProvider { get; }
        protected virtual IValueProvider<IHttpClient> HttpClientProvider { get; }
        protected virtual IValueProvider<Uri> AccessTokenEndpointProvider { get; }
        protected virtual IFactory<HttpRequest> HttpRequestFactory { get; }

        protected virtual async Task<OAuth2AuthorizationResponse> ObtainAuthorization(
            IEnumerable<String> scopes = null,
            CancellationToken? cancellationToken = null)
        {
            // Get all providers
            var registeredClientTask = RegisteredClientProvider.GetValue(cancellationToken);
            // These lookups start without being awaited, so all three providers run alongside the
            // request factory call; each task is awaited only where its value is first needed.
            var accessTokenEndpointTask = AccessTokenEndpointProvider.GetValue(cancellationToken);
            var httpClientTask = HttpClientProvider.GetValue(cancellationToken);

            // Begin making request
            var httpRequest = await HttpRequestFactory.Create(cancellationToken).ConfigureAwait(false);

            // Await OAuth2 Client information
            var oAuth2Client = await registeredClientTask.ConfigureAwait(false);

            // Await token endpoint uri
            var accessTokenEndpoint = await accessTokenEndpointTask.ConfigureAwait(false);

            // The client and endpoint must be resolved before this call because ConfigureRequest
            // reads them; the HTTP client is awaited afterwards, since sending is its first use.
            httpRequest = ConfigureRequest(httpRequest, oAuth2Client, accessTokenEndpoint, scopes);

            // Await httpClient
            var httpClient = await httpClientTask.ConfigureAwait(false);

            // Await the response from the server
            var httpResponse = await httpClient.ExecuteRequest(
                httpRequest,
                cancellationToken).ConfigureAwait(false);

            // A 400 Bad Request is read as an OAuth2 error reply and parsed by the error
            // converter.
            if (Equals(httpResponse.StatusCode, StatusCodes.BadRequest))
            {
                return OAuth2AuthorizationErrorResponseConverter.Convert(httpResponse);
            }

            // Both 200 OK and 201 Created count as success; any other status, including other 4xx
            // and all 5xx codes, falls through to HandleUnsupportedHttpResponse.
            if (Equals(httpResponse.StatusCode, StatusCodes.OK) ||
                Equals(httpResponse.StatusCode, StatusCodes.Created))
            {
                return OAuth2AuthorizationSuccessConverter.Convert(httpResponse);
            }

            return await HandleUnsupportedHttpResponse(
                httpResponse,
                cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The default returns a faulted task carrying the response in an HttpResponseException;
        /// because ObtainAuthorization awaits it, the exception is rethrown to the caller. An
        /// override can turn other statuses into a response instead.
        /// </summary>
        protected virtual Task<OAuth2AuthorizationResponse> HandleUnsupportedHttpResponse(
            HttpResponse httpResponse,
            CancellationToken? cancellationToken)
        {
            // Default behavior is to throw an error
            return Task.FromException<OAuth2AuthorizationResponse>(new HttpResponseException
            {
                HttpResponse = httpResponse
            });
        }

        /// <summary>
        /// Mutates and returns the same request object: it sets the method, target and headers and
        /// builds the form body. For example, scopes {"read", null, "write"} give the body
        /// grant_type=client_credentials&amp;scope=read+write.
        /// </summary>
        protected virtual HttpRequest ConfigureRequest(
            HttpRequest httpRequest, 
            OAuth2Client client, 
            Uri uri, 
            IEnumerable<String> scopes)
        {
            httpRequest.RequestMethod = RequestMethods.POST;
            httpRequest.Uri = uri;
            httpRequest.Headers.Add(new ContentTypeHeader
            {
                FieldValue = "application/x-www-form-urlencoded"
            });

            var payload = $"grant_type={Uri.EscapeUriString("client_credentials")}";


            //add the scopes
            if (scopes != null && scopes.Count() > 0)
            {
                var scope = new StringBuilder();
                foreach(var c in scopes)
                {
                    if (c != null)
                        scope.Append($"{c} ");
                }

                // Null scopes are skipped and each kept scope gets a trailing space, which is cut
                // here. A length of 1 is only a lone space, as from a single empty-string scope,
                // so no scope parameter is added; an all-null list gives length 0.
                if (scope.Length > 1)
                {
                    string _scopes = scope.ToString(0, scope.Length-1);

                    // Form encoding turns the space separators into '+' and percent-escapes other
                    // reserved characters.
                    _scopes = WebUtility.UrlEncode(_scopes);
                    payload += $"&scope={_scopes}";
                }
            }


            httpRequest.Payload = Encoding.UTF8.GetBytes(payload);

            // Check to see if HTTP basic authentication should be added
            if (!string.IsNullOrWhiteSpace(client.ClientId) &&
                !string.IsNullOrWhiteSpace(client.ClientSecret))
            {
                // Basic authentication is added only when both the id and the secret are
                // non-blank; otherwise the request is sent without an Authorization header.
                var clientId = client.ClientId;
                var clientSecret = client.ClientSecret;

                // The id and secret are joined with a colon, then UTF-8 and Base64 encoded; for
                // example, id app and secret s3 give Basic YXBwOnMz.
                var credentialChain = $"{clientId}:{clientSecret}";
                var credentialsEncoded = Convert.ToBase64String(Encoding.UTF8.GetBytes(credentialChain));

                httpRequest.Headers.Add(new AuthorizationHeader
                {
                    FieldValue = $"Basic {credentialsEncoded}"
                });
            }

            httpRequest.Headers.Add(new AcceptHeader
            {
                FieldValue = "application/json;charset=UTF-8"
            });

            return httpRequest;
        }

        /// <summary>
        /// This explicit interface member forwards to the protected virtual method, so an override
        /// of ObtainAuthorization also changes what interface callers get.
        /// </summary>
        Task<OAuth2AuthorizationResponse> IClientCredentialsGrantAuthorizationService.ObtainAuthorization(
            IEnumerable<string> scopes,
            CancellationToken? cancellationToken)
        {
            return ObtainAuthorization(scopes, cancellationToken);
        }
    }
}
