/*
 * Contract for turning an authentication state into the IParameters that
 * IAuthenticationService.Authenticate receives.
 */
using Bellelin.AuthenticationManagement;
using Bellelin.Core;

namespace Bellelin.TV.ConnectIntegration
{
    public interface IAuthenticateParametersFactory
    {
        #region Methods

        IParameters Create(IAuthenticationState authenticationState);

        #endregion
    }
}
