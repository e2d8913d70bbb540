/*
 * Describes the password grant that PasswordGrantFlow calls. A username and password, with
 * optional scopes and state that default to null, yield an OAuth2 authorization response.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Authorization.IAM;

namespace Bellelin.TV.IAMIntegration.Services
{
    public interface IPasswordGrantAuthorizationService
    {
        Task<OAuth2AuthorizationResponse> ObtainAuthorization(
            string username, string password, IEnumerable<string> scopes = null, string state = null,
            CancellationToken? cancellationToken = null);
    }
}
