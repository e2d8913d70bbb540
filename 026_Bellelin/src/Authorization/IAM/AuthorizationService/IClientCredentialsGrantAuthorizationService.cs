using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Authorization.IAM.AuthorizationService
{
    /// <summary>
    /// Obtains an access token for the configured app.
    /// </summary>
    public interface IClientCredentialsGrantAuthorizationService
    {
        /// <summary>
        /// A null or empty scope list requests the token without any scope parameter.
        /// </summary>
        Task<OAuth2AuthorizationResponse> ObtainAuthorization(IEnumerable<string> scopes = null, CancellationToken? cancellationToken = null);
    }
}
