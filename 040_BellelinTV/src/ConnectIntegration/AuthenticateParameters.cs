/*
 * Parameter object that carries one authentication state into an authentication call.
 * AuthenticateParametersFactory builds it, and AuthenticationServiceWrapper.Authenticate accepts
 * only this type and throws ArgumentException for any other IParameters. The state is set once in
 * the constructor and never changes.
 */
using Bellelin.AuthenticationManagement;
using Bellelin.Core;

namespace Bellelin.TV.ConnectIntegration
{
    public class AuthenticateParameters : IParameters
    {
        #region Fields

        private IAuthenticationState _AuthenticationState;

        #endregion

        #region Constructors

        public AuthenticateParameters(IAuthenticationState authenticationState)
        {
            _AuthenticationState = authenticationState;
        }

        #endregion

        #region Properties

        public IAuthenticationState AuthenticationState
        {
            get { return _AuthenticationState; }
        }

        #endregion
    }
}
