using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Authorization.IAM;
using Bellelin.Authorization.IAM.ClientRegistration;
using Bellelin.Authorization.IAM.Parsers;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.TV.IAMIntegration.Managers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The IAM login context: the registration reply is parsed from the service's HTTP answer (026),
    /// and the registration and the tokens are kept in the app's secure key/value store by
    /// LoginContextManager (112), built as the application's IAMInitializer builds it (log service,
    /// provider and storage only).
    /// </summary>
    public class IAMIntegrationTests
    {
        private static readonly DateTime Received = new DateTime(2024, 5, 1, 20, 0, 0, DateTimeKind.Utc);

        private static OAuth2AuthorizationSuccessResponse Tokens() => new OAuth2AuthorizationSuccessResponse
        {
            AccessToken = "access-1", TokenType = "Bearer", ExpiresIn = TimeSpan.FromSeconds(3600),
            RefreshToken = "refresh-1", Scope = "openid tv", Date = Received
        };

        [Fact]
        public async Task StoredTokensAndRegistrationAreRestoredAfterARestart()
        {
            var store = new SecureStore();
            var manager = new LoginContextManager(null, store, store);
            await ((IValueStorage<OAuth2AuthorizationSuccessResponse>)manager).SetValue(Tokens());
            await ((IValueStorage<ClientRegistrationResponse>)manager).SetValue(new ClientRegistrationSuccessResponse { ClientId = "client-1", ClientSecret = "secret-1" });

            var restarted = new LoginContextManager(null, store, store);
            var tokens = await ((IValueProvider<OAuth2AuthorizationSuccessResponse>)restarted).GetValue(default(CancellationToken?));
            var registration = await ((IValueProvider<ClientRegistrationResponse>)restarted).GetValue(default(CancellationToken?));

            Assert.Equal(("access-1", "Bearer", TimeSpan.FromSeconds(3600), "refresh-1", "openid tv", Received),
                         (tokens.AccessToken, tokens.TokenType, tokens.ExpiresIn, tokens.RefreshToken, tokens.Scope, tokens.Date.ToUniversalTime()));
            var success = Assert.IsType<ClientRegistrationSuccessResponse>(registration);
            Assert.Equal(("client-1", "secret-1"), (success.ClientId, success.ClientSecret));
        }

        [Fact]
        public async Task FailedRegistrationOrTokenlessAuthorizationClearsTheStoredTokens()
        {
            var store = new SecureStore();
            var manager = new LoginContextManager(null, store, store);
            IValueStorage<OAuth2AuthorizationSuccessResponse> tokenStorage = manager;
            IValueProvider<OAuth2AuthorizationSuccessResponse> tokenProvider = manager;

            await tokenStorage.SetValue(Tokens());
            await ((IValueStorage<ClientRegistrationResponse>)manager).SetValue(
                new ClientRegistrationErrorResponse { Error = RegistrationErrorCode.InvalidDevice, ErrorDescription = "unknown device" });
            Assert.Null(await tokenProvider.GetValue(default(CancellationToken?)));
            // The error registration is not restored as a registration.
            Assert.Null(await ((IValueProvider<ClientRegistrationResponse>)manager).GetValue(default(CancellationToken?)));

            await tokenStorage.SetValue(Tokens());
            await tokenStorage.SetValue(new OAuth2AuthorizationSuccessResponse { AccessToken = null, RefreshToken = "refresh-2" });
            Assert.Null(await tokenProvider.GetValue(default(CancellationToken?)));
        }

        /// <summary>
        /// A token refresh that fails (no network) does not keep the user signed in: the log-off that
        /// follows still clears the stored tokens.
        /// </summary>
        [Fact]
        public async Task LogOffAfterAFailedTokenRefreshClearsTheStoredTokens()
        {
            var store = new SecureStore();
            var context = new LoginContextManager(null, store, store);
            await ((IValueStorage<OAuth2AuthorizationSuccessResponse>)context).SetValue(Tokens());
            var manager = new Bellelin.TV.IAMIntegration.Application.OAuth2AccessTokenManager(context, context,
                (previousError, token) => Task.FromException<OAuth2AuthorizationResponse>(new System.Net.Http.HttpRequestException("offline")),
                (tokens, token) => Task.FromException<OAuth2AuthorizationResponse>(new System.Net.Http.HttpRequestException("offline")));

            var rejected = await manager.GetCurrentAccessToken();
            await Assert.ThrowsAsync<System.Net.Http.HttpRequestException>(() => manager.GetValidAccessToken(rejected));

            await manager.LogOff();

            Assert.Null(await manager.GetCurrentAccessToken());
        }

        [Fact]
        public void RegistrationReplyIsParsedByItsStatus()
        {
            IConverter<HttpResponse, ClientRegistrationResponse> converter = new ClientRegistrationResponseConverter();

            var success = Assert.IsType<ClientRegistrationSuccessResponse>(
                converter.Convert(Reply(StatusCodes.Created, "{\"client_id\":\"client-1\",\"client_secret\":\"secret-1\"}")));
            Assert.Equal(("client-1", "secret-1"), (success.ClientId, success.ClientSecret));

            var error = Assert.IsType<ClientRegistrationErrorResponse>(
                converter.Convert(Reply(StatusCodes.BadRequest, "{\"error\":\"invalid_device\",\"error_description\":\"unknown device\"}")));
            Assert.Same(RegistrationErrorCode.InvalidDevice, error.Error);
            Assert.Equal("unknown device", error.ErrorDescription);

            Assert.Throws<NotSupportedException>(() => converter.Convert(Reply(StatusCodes.InternalServerError, "{}")));
        }

        private static HttpResponse Reply(StatusCode status, string json)
        {
            var response = new HttpResponse { StatusCode = status, Payload = Encoding.UTF8.GetBytes(json) };
            response.Headers.Add(new ContentTypeHeader("application/json; charset=utf-8"));
            return response;
        }

        /// <summary>The app's secure key/value store, kept in memory.</summary>
        /// <summary>
        /// The registration and token requests are signed with ES256, whose signature is always r and s as 32 bytes
        /// each, also when a number is shorter.
        /// </summary>
        [Fact]
        public void EveryES256SignatureIsSixtyFourBytes()
        {
            Bellelin.Core.IJWTSigner signer = new Bellelin.Authorization.IAM.JWT.BouncyCastleES256Signer(
                System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.Linq.Enumerable.Range(1, 32), i => (byte)i)));
            for (int i = 0; i < 2000; i++)
                Assert.Equal(64, Microsoft.IdentityModel.Tokens.Base64UrlEncoder.DecodeBytes(signer.CreateSignature("header.payload" + i)).Length);
        }

        private sealed class SecureStore : IValueProvider<string, string>, IValueStorage<string, string>
        {
            private readonly Dictionary<string, string> _Values = new Dictionary<string, string>();

            public Task<string> GetValue(string key, CancellationToken? token = null)
                => Task.FromResult(_Values.TryGetValue(key, out var value) ? value : null);

            Task<string> Bellelin.Core.Providers.IValueProvider<string, Task<string>>.GetValue(string key) => GetValue(key, null);

            public Task SetValue(string key, string value, CancellationToken? token = null)
            {
                _Values[key] = value;
                return Task.CompletedTask;
            }
        }
    }
}
