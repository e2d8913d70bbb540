/*
 * Supplies the Authorization header for an outgoing request, built from the current OAuth2
 * authorization response. The plain interface delegates to the cancellation-aware one with a null
 * token, so both give the same result. The result is null when the request already has an
 * Authorization header, or when the provider holds an error response, another non-success response
 * or nothing. Otherwise the header is "Bearer " followed by the access token. Each outcome is
 * logged with the request path, and the success log masks the token.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Authorization.IAM;

using Bellelin.Core.Diagnostics;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers;

using TaskBased = Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.IAMIntegration
{
    public class AuthorizationHeaderValueProvider : TaskBased.IValueProvider<HttpRequest, AuthorizationHeader>, IValueProvider<HttpRequest, Task<AuthorizationHeader>>
    {
        private readonly Lazy<IValueProvider<OAuth2AuthorizationResponse>> _AuthResProvider = null;

        private readonly ILogService<string> _LogService = null;

        public AuthorizationHeaderValueProvider(
              Lazy<IValueProvider<OAuth2AuthorizationResponse>> authResProvider
            , ILogService<string> logService

            )
        {
            _AuthResProvider = authResProvider ?? throw new ArgumentNullException(nameof(authResProvider));

            _LogService = logService;
        }

        Task<AuthorizationHeader>
            IValueProvider<HttpRequest, Task<AuthorizationHeader>>.GetValue(HttpRequest input)
        {
            // The cast is needed because an explicitly implemented interface member can only be
            // called through the interface type.
            return ((TaskBased.IValueProvider<HttpRequest, AuthorizationHeader>)this).GetValue(input, null);
        }

        Task<AuthorizationHeader>
            TaskBased.IValueProvider<HttpRequest, AuthorizationHeader>.GetValue(HttpRequest req, CancellationToken? token)
        {
            HttpHeader
                existing = req?.Headers?.FirstOrDefault(header => header is AuthorizationHeader);

            // Returning null instead of a second header leaves the caller's existing header
            // untouched and unduplicated.
            if (existing != null)
            {
                _LogService?.Log($"[IAM][{DateTime.Now}] HEADER Already set (***) [{req.Uri?.AbsolutePath}]");

                return Task.FromResult<AuthorizationHeader>(null);
            }

            OAuth2AuthorizationResponse
                response = _AuthResProvider?.Value?.GetValue();

            OAuth2AuthorizationSuccessResponse
                rsp = response as OAuth2AuthorizationSuccessResponse;

            if (rsp == null)
            {
                OAuth2AuthorizationErrorResponse
                    err = response as OAuth2AuthorizationErrorResponse;

                if (err != null)
                {
                    _LogService?.Log($"[IAM][{DateTime.Now}] HEADER Error response or null [{req?.Uri?.AbsolutePath}] [{err.Error}] [{err.ErrorDescription}]");
                }
                else
                {
                    _LogService?.Log($"[IAM][{DateTime.Now}] HEADER Unknown response or null [{req?.Uri?.AbsolutePath}] [{response}]");
                }

                return Task.FromResult<AuthorizationHeader>(null);
            }

            _LogService?.Log($"[IAM][{DateTime.Now}] HEADER Bearer *** [{req?.Uri?.AbsolutePath}]");

            return
                Task.FromResult(
                    new AuthorizationHeader() { FieldValue = "Bearer " + rsp.AccessToken }
                    );
        }
    }
}
