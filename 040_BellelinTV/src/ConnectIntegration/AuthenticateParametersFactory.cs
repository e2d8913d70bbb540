/*
 * Builds AuthenticateParameters that always hold an AuthenticationStateWrapper. The method is an
 * explicit interface member, so it can only be called through IAuthenticateParametersFactory.
 */
using Bellelin.AuthenticationManagement;
using Bellelin.Core;

namespace Bellelin.TV.ConnectIntegration
{
    public class AuthenticateParametersFactory :
        IAuthenticateParametersFactory
    {
        #region Public Methods

        IParameters IAuthenticateParametersFactory.Create(IAuthenticationState authenticationState)
        {
            AuthenticationStateWrapper castState = (authenticationState as AuthenticationStateWrapper);

            // Both null and any IAuthenticationState that is not a wrapper end up here; the state
            // is dropped and replaced by the serialized default empty state.
            if (castState == null)
            {
                castState = new AuthenticationStateWrapper((string)null);
            }

            return new AuthenticateParameters(castState);
        } 

        #endregion
    }
}
