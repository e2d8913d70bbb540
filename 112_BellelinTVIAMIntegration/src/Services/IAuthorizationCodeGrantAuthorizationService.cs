/*
 * Describes the authorization-code grant. GetAuthenticationUrl builds a URL from a redirect URI,
 * optional scopes and state. ObtainAuthorization takes a code, a redirect URI and optional state,
 * and returns an OAuth2 response.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Authorization.IAM;

namespace Bellelin.TV.IAMIntegration.Services
{
    public interface IAuthorizationCodeGrantAuthorizationService
    {
        Task<OAuth2AuthorizationResponse> ObtainAuthorization(
            string authorizationCode, Uri redirectUri, string state = null, CancellationToken? cancellationToken = null);

        Task<Uri> GetAuthenticationUrl(
            Uri redirectUri, IEnumerable<string> scopes = null, string state = null, CancellationToken? cancellationToken = null);
    }
}
