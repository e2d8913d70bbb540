/*
 * Builds AuthenticateParameters whose state is always an AuthenticationStateWrapper, so
 * AuthenticationServiceWrapper can convert it back into an oAuth2AuthenticationState.
 */
using Bellelin.AuthenticationManagement;
using Bellelin.Core;

namespace Bellelin.TV.ConnectIntegration
{
    public class AuthenticateParametersFactory : IAuthenticateParametersFactory
    {
        IParameters IAuthenticateParametersFactory.Create(IAuthenticationState authenticationState)
        {
            // A null state, or any state that is not a wrapper, is replaced below by a wrapper
            // holding the default serialized state, so the incoming contents are dropped.
            var convertedAuthenticationState = authenticationState as AuthenticationStateWrapper;
            if (convertedAuthenticationState == null)
            {
                convertedAuthenticationState = new AuthenticationStateWrapper((string)null);
            }

            return new AuthenticateParameters(convertedAuthenticationState);
        }
    }
}
