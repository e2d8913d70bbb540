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
    /// <summary>
    /// The OAuth2 resource owner password credentials grant (grant_type=password) against the
    /// token endpoint; used by PasswordGrantFlow. Implements the interface explicitly and forwards
    /// to a protected virtual method, so subclasses can override it.
    /// </summary>
    public class PasswordGrantAuthorizationService : IPasswordGrantAuthorizationService
    {
        private readonly IConverter<HttpResponse, OAuth2AuthorizationSuccessResponse> _OAuth2AuthorizationSuccessConverter;
        private readonly IConverter<HttpResponse, OAuth2AuthorizationErrorResponse> _OAuth2AuthorizationErrorResponseConverter;
        private readonly IFactory<HttpRequest> _HttpRequestFactory;

        public PasswordGrantAuthorizationService
        (
            IHttpClient httpClient,
            IValueProvider<OAuth2Client> registeredClientProvider,
            IValueProvider<Uri> accessTokenEndpointProvider
        )
        {
            RegisteredClientProvider = registeredClientProvider ?? throw new ArgumentNullException(nameof(registeredClientProvider));
            HttpClient               = httpClient               ?? throw new ArgumentNullException(nameof(httpClient));

            AccessTokenEndpointProvider = accessTokenEndpointProvider ?? throw new ArgumentNullException(nameof(accessTokenEndpointProvider));

            _HttpRequestFactory = new FactoryOfNewableType<HttpRequest>();

            _OAuth2AuthorizationSuccessConverter      = new OAuth2AuthorizationSuccessConverter();
            _OAuth2AuthorizationErrorResponseConverter = new OAuth2AuthorizationErrorResponseConverter();
        }

        protected IValueProvider<Uri> AccessTokenEndpointProvider { get; }

        protected IValueProvider<OAuth2Client> RegisteredClientProvider { get; }

        protected IHttpClient HttpClient { get; }

        /// <summary>
        /// Exchanges the user's name and password for tokens at the token endpoint. Username and
        /// password must not be null; scopes and state are optional.
        /// </summary>
        protected virtual async Task<OAuth2AuthorizationResponse> ObtainAuthorization(string username, string password, IEnumerable<string> scopes, string state, CancellationToken? cancellationToken)
        {
            if (username == null)
            {
                throw new ArgumentNullException(nameof(username));
            }
            if (password == null)
            {
                throw new ArgumentNullException(nameof(password));
            }

            var registeredClientTask    = RegisteredClientProvider.GetValue(cancellationToken);
            var accessTokenEndpointTask = AccessTokenEndpointProvider.GetValue(cancellationToken);

            var registeredClient    = await registeredClientTask   .ConfigureAwait(false);
            var accessTokenEndpoint = await accessTokenEndpointTask.ConfigureAwait(false);

            var payloadBuilder = new StringBuilder("grant_type=password");

            payloadBuilder.AppendFormat("&client_id={0}", Uri.EscapeDataString(registeredClient.ClientId));
            payloadBuilder.AppendFormat("&username={0}" , Uri.EscapeDataString(username                 ));
            payloadBuilder.AppendFormat("&password={0}" , Uri.EscapeDataString(password                 ));

            AppendScopes(payloadBuilder, scopes);

            if (!string.IsNullOrEmpty(state))
            {
                payloadBuilder.AppendFormat("&state={0}", Uri.EscapeDataString(state));
            }

            return await PostToTokenEndpoint(payloadBuilder, registeredClient, accessTokenEndpoint, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Posts the form to the token endpoint (client credentials in a Basic Authorization header
        /// when both id and secret are given, as in AuthorizationCodeGrantAuthorizationService) and
        /// converts the answer: 400 and 500 through the error converter, 200 through the success
        /// converter, any other status code becomes a faulted task.
        /// </summary>
        protected virtual async Task<OAuth2AuthorizationResponse> PostToTokenEndpoint(StringBuilder payloadBuilder, OAuth2Client registeredClient, Uri accessTokenEndpoint, CancellationToken? cancellationToken)
        {
            var request = _HttpRequestFactory.Create();

            request.RequestMethod = RequestMethods.POST;
            request.Uri           = accessTokenEndpoint;

            request.Headers.Add(new ContentTypeHeader { FieldValue = "application/x-www-form-urlencoded" });
            request.Headers.Add(new AcceptHeader      { FieldValue = "application/json;charset=UTF-8"     });

            request.Payload = Encoding.UTF8.GetBytes(payloadBuilder.ToString());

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

            return await Task.FromException<OAuth2AuthorizationResponse>(new HttpResponseException
            {
                HttpResponse = response
            }).ConfigureAwait(false);
        }

        /// <summary>
        /// Scopes are joined with spaces and form-encoded, as in the authorize URL of
        /// AuthorizationCodeGrantAuthorizationService.
        /// </summary>
        protected static void AppendScopes(StringBuilder payloadBuilder, IEnumerable<string> scopes)
        {
            if (scopes != null)
            {
                payloadBuilder.AppendFormat("&scope={0}", WebUtility.UrlEncode(string.Join(" ", scopes)));
            }
        }

        Task<OAuth2AuthorizationResponse> IPasswordGrantAuthorizationService.ObtainAuthorization(string username, string password, IEnumerable<string> scopes, string state, CancellationToken? cancellationToken)
        {
            return ObtainAuthorization(username, password, scopes, state, cancellationToken);
        }
    }
}
