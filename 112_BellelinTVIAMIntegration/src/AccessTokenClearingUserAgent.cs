/*
 * Wraps an HTTP client and, after each request completes, inspects its outcome. If the request
 * carried a bearer token equal to the access token in the current OAuth2 success response, and the
 * server answered 401 or 500, it writes null into the response storage. It then logs the clearing
 * with the token masked. In every case the response is passed on to the base class unchanged.
 */
using Bellelin.Authorization.IAM;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers;
using Bellelin.Core.Storage;

using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.IAMIntegration
{
    public class AccessTokenClearingUserAgent : DecoratingUserAgent
    {
        protected virtual ILogService<string> LogService { get; }

        protected virtual Lazy<IValueStorage<OAuth2AuthorizationResponse>> Oauth2AuthorizationResponseStorage { get; }

        protected virtual Lazy<IValueProvider<OAuth2AuthorizationResponse>> Oauth2AuthorizationResponseProvider { get; }

        public AccessTokenClearingUserAgent(
            ILogService<string> logService,
            Lazy<IValueStorage<OAuth2AuthorizationResponse>> oauth2AuthorizationResponseStorage,
            Lazy<IValueProvider<OAuth2AuthorizationResponse>> oauth2AuthorizationResponseProvider,
            IHttpClient httpClientToDecorate
            ) : base(httpClientToDecorate)
        {
            LogService = logService;
            Oauth2AuthorizationResponseStorage = oauth2AuthorizationResponseStorage ?? throw new ArgumentNullException(nameof(oauth2AuthorizationResponseStorage));
            Oauth2AuthorizationResponseProvider = oauth2AuthorizationResponseProvider ?? throw new ArgumentNullException(nameof(oauth2AuthorizationResponseProvider));
        }

        protected override Task<HttpResponse> OnAfterExecutingRequestAsync(
            HttpRequest req, HttpResponse res, CancellationToken? token
            )
        {
            HttpHeader
                hdr = req?.Headers?.FirstOrDefault(header => header is AuthorizationHeader);

            OAuth2AuthorizationSuccessResponse
                rsp = Oauth2AuthorizationResponseProvider?.Value?.GetValue() as OAuth2AuthorizationSuccessResponse;

            // Only an exact match with the current token clears storage. A request with a
            // different token or no Authorization header leaves the stored value alone, and so
            // does a provider holding an error response. Example: header "Bearer abc" with current
            // token "abc" and status 401 is cleared, while status 403 is kept.
            if (rsp != null &&
                hdr?.FieldValue?.SequenceEqual("Bearer " + rsp.AccessToken) == true &&
                new[] { StatusCodes.Unauthorized, StatusCodes.InternalServerError }.Contains(res.StatusCode)
               )
            {
                Oauth2AuthorizationResponseStorage.Value.SetValue(null);
                LogService?.Log($"[IAM][{DateTime.Now}] CLEAR Bearer ***");
            }

            return base.OnAfterExecutingRequestAsync(req, res, token);
        }
    }
}
