/*
 * Turns an authentication state into the parameters that an IAuthenticationService call takes.
 */
using Bellelin.AuthenticationManagement;
using Bellelin.Core;

namespace Bellelin.TV.ConnectIntegration
{
    public interface IAuthenticateParametersFactory
    {
        IParameters Create(IAuthenticationState authenticationState);
    }
}
