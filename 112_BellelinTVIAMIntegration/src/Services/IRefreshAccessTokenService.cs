/*
 * Describes exchanging a refresh token, with optional scopes and an optional cancellation token,
 * for an OAuth2 authorization response.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Authorization.IAM;

namespace Bellelin.TV.IAMIntegration.Services
{
    public interface IRefreshAccessTokenService
    {
        Task<OAuth2AuthorizationResponse> ObtainAuthorization(
            string refreshToken, IEnumerable<string> scopes = null, CancellationToken? cancellationToken = null);
    }
}
