using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Authorization.IAM.Parsers;

namespace Bellelin.Authorization.IAM.AuthorizationService
{
    /// <summary>
    /// Gets an access token with the client credentials grant by posting the app's credentials and
    /// scopes as a form to the token endpoint.
    /// </summary>
    public class ClientCredentialsGrantAuthorizationService : IClientCredentialsGrantAuthorizationService
    {
        #region CONSTRUCTORS
        public ClientCredentialsGrantAuthorizationService(
            IValueProvider<OAuth2Client> registeredClientProvider,
            IValueProvider<IHttpClient> httpClientProvider,
            IValueProvider<Uri> accessTokenEndpointProvider,
            IFactory<HttpRequest> httpRequestFactory,
            Bellelin.Core.Conversion.IConverter<HttpResponse, OAuth2AuthorizationSuccessResponse> oAuth2AuthorizationSuccessConverter,
            Bellelin.Core.Conversion.IConverter<HttpResponse, OAuth2AuthorizationErrorResponse> oAuth2AuthorizationErrorConverter)
        {
            // Every dependency is required; a null argument fails at construction rather than on
            // the first request.
            RegisteredClientProvider = registeredClientProvider ?? throw new ArgumentNullException(nameof(registeredClientProvider));
            HttpClientProvider = httpClientProvider ?? throw new ArgumentNullException(nameof(httpClientProvider));
            AccessTokenEndpointProvider = accessTokenEndpointProvider ?? throw new ArgumentNullException(nameof(accessTokenEndpointProvider));
            HttpRequestFactory = httpRequestFactory ?? throw new ArgumentNullException(nameof(httpRequestFactory));
            OAuth2AuthorizationSuccessConverter = oAuth2AuthorizationSuccessConverter ?? throw new ArgumentNullException((nameof(oAuth2AuthorizationSuccessConverter)));
            OAuth2AuthorizationErrorResponseConverter = oAuth2AuthorizationErrorConverter ??
                                                        throw new ArgumentNullException(
                                                            nameof(oAuth2AuthorizationErrorConverter));
        }

        public ClientCredentialsGrantAuthorizationService(
            IValueProvider<OAuth2Client> registeredClientProvider,
            IValueProvider<IHttpClient> httpClientProvider,
            IValueProvider<Uri> accessTokenEndpointProvider) :
            this(registeredClientProvider,
                 httpClientProvider,
                 accessTokenEndpointProvider,
                 new SyncToAsyncFactoryAdapter<HttpRequest>(new Bellelin.Core.FactoryPattern.FactoryOfNewableType<HttpRequest>()),
                 new OAuth2AuthorizationSuccessConverter(),
                 new OAuth2AuthorizationErrorResponseConverter())
        {
        }
        #endregion

        #region PROPERTIES
        protected virtual Bellelin.Core.Conversion.IConverter<HttpResponse, OAuth2AuthorizationSuccessResponse> OAuth2AuthorizationSuccessConverter { get; }
        protected virtual Bellelin.Core.Conversion.IConverter<HttpResponse, OAuth2AuthorizationErrorResponse> OAuth2AuthorizationErrorResponseConverter { get; }
        protected virtual IValueProvider<OAuth2Client> RegisteredClientProvider { get; }
        protected virtual IValueProvider<IHttpClient> HttpClientProvider { get; }
        protected virtual IValueProvider<Uri> AccessTokenEndpointProvider { get; }
        protected virtual IFactory<HttpRequest> HttpRequestFactory { get; }
        #endregion
        
        #region IClientCredentialsGrantAuthorizationService IMPLEMENTATION
        Task<OAuth2AuthorizationResponse> IClientCredentialsGrantAuthorizationService.ObtainAuthorization(
            IEnumerable<String> scopes,
            CancellationToken? cancellationToken)
        {
            return ObtainAuthorization(scopes, cancellationToken);
        }
        #endregion

        #region PROTECTED METHODS
        protected virtual async Task<OAuth2AuthorizationResponse> ObtainAuthorization(IEnumerable<String> scopes = null, CancellationToken? cancellationToken = null)
        {
            // The three lookups start together and are awaited later, so they run alongside
            // request creation. The tasks are started before any await so that a slow provider
            // does not hold up the others.
            var clientRetrievalTask = RegisteredClientProvider.GetValue(cancellationToken);
            var uriRetrievalTask = AccessTokenEndpointProvider.GetValue(cancellationToken);
            var httpClientRetrievalTask = HttpClientProvider.GetValue(cancellationToken);

            var request = await HttpRequestFactory.Create(cancellationToken).ConfigureAwait(false);

            var client = await clientRetrievalTask.ConfigureAwait(false);
            var uri = await uriRetrievalTask.ConfigureAwait(false);
            // ConfigureRequest needs the client and the URI, so both are awaited before it runs;
            // the HTTP client is awaited only once the request is ready.
            request = ConfigureRequest(request, client, uri, scopes);

            var response = await (await httpClientRetrievalTask.ConfigureAwait(false))
                            .ExecuteRequest(request, cancellationToken)
                            .ConfigureAwait(false);

            // A 400 carries an error body, so it becomes an error result instead of an exception.
            if (Equals(response.StatusCode, StatusCodes.BadRequest))
            {
                return OAuth2AuthorizationErrorResponseConverter.Convert(response);
            }

            // 200 and 201 are the only statuses treated as success.
            if (Equals(response.StatusCode, StatusCodes.OK) || Equals(response.StatusCode, StatusCodes.Created))
            {
                return OAuth2AuthorizationSuccessConverter.Convert(response);
            }

            // Any other status goes to this overridable hook, which throws by default.
            return await HandleUnsupportedHttpResponse(response, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Throws HttpResponseException holding the raw response so callers can inspect it;
        /// overrides may return a result instead.
        /// </summary>
        protected virtual Task<OAuth2AuthorizationResponse> HandleUnsupportedHttpResponse(HttpResponse httpResponse, CancellationToken? cancellationToken)
        {
            throw new HttpResponseException
            {
                HttpResponse = httpResponse
            };
        }
        
        /// <summary>
        /// Builds a form-encoded POST. The credentials go in a Basic Authorization header, not in
        /// the body.
        /// </summary>
        protected virtual HttpRequest ConfigureRequest(HttpRequest httpRequest,
                                                       OAuth2Client client,
                                                       Uri uri,
                                                       IEnumerable<String> scopes)
        {
            httpRequest.RequestMethod = RequestMethods.POST;
            httpRequest.Uri = uri;
            httpRequest.Headers.Add(new ContentTypeHeader
            {
                FieldValue = "application/x-www-form-urlencoded",
            });

            var postData = "grant_type=" + Uri.EscapeUriString("client_credentials");
            // Null entries are skipped. If every entry is null, no scope parameter is sent at all.
            if (scopes != null && scopes.Count() != 0)
            {
                var scopeBuilder = new StringBuilder();
                foreach (var scope in scopes)
                {
                    if (scope != null)
                    {
                        // Each scope is followed by one space, which is trimmed below. For
                        // example, "read" and "write" become "read write ", then "read write",
                        // then "read+write" once URL-encoded.
                        scopeBuilder.Append(scope + " ");
                    }
                }

                // The list holds at least one non-null scope plus its trailing space, so it is
                // longer than one character. A single empty scope leaves just " ", and that is
                // dropped.
                if (scopeBuilder.Length > 1)
                {
                    var scopeData = scopeBuilder.ToString(0, scopeBuilder.Length - 1);
                    scopeData = WebUtility.UrlEncode(scopeData);
                    postData = postData + "&scope=" + scopeData;
                }
            }

            httpRequest.Payload = Encoding.UTF8.GetBytes(postData);

            // The header is added only when both the id and the secret are non-blank; otherwise
            // the request goes out without client authentication.
            if (!String.IsNullOrWhiteSpace(client.ClientId) && !String.IsNullOrWhiteSpace(client.ClientSecret))
            {
                var clientId = client.ClientId;
                var clientSecret = client.ClientSecret;
                // For example, the id "app" and the secret "s3" give "app:s3" before Base64
                // encoding. The id and secret are not form-encoded first.
                var authorizationString = clientId + ":" + clientSecret;
                var encodedAuthorizationString = Convert.ToBase64String(
                    Encoding.UTF8.GetBytes(authorizationString));

                httpRequest.Headers.Add(new AuthorizationHeader
                {
                    FieldValue = "Basic " + encodedAuthorizationString
                });
            }

            httpRequest.Headers.Add(new AcceptHeader
            {
                FieldValue = "application/json;charset=UTF-8"
            });

            return httpRequest;
        }
        #endregion


    }
}
