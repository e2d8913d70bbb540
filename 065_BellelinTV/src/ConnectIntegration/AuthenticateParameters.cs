/*
 * Carries the authentication state into IAuthenticationService.Authenticate.
 * AuthenticationServiceWrapper accepts only this parameter type and converts its state back into
 * an oAuth2AuthenticationState.
 */
using Bellelin.AuthenticationManagement;
using Bellelin.Core;

namespace Bellelin.TV.ConnectIntegration
{
    public class AuthenticateParameters : IParameters
    {
        private IAuthenticationState _AuthenticationState;

        public AuthenticateParameters(IAuthenticationState authenticationState)
        {
            _AuthenticationState = authenticationState;
        }

        public IAuthenticationState AuthenticationState
        {
            get
            {
                return _AuthenticationState;
            }
        }
    }
}
