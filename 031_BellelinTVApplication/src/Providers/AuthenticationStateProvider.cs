/*
 * Keeps the current OAuth2 authentication state in memory and exchanges it with callers as a JSON
 * string wrapped in AuthenticationStateWrapper.
 */
using Bellelin.AuthenticationManagement;
using Bellelin.AuthenticationManagement.TaskBased;
using Bellelin.LANLEVIK.Authentication.Connect;
using Bellelin.TV.ConnectIntegration;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class AuthenticationStateProvider : IReadOnlyAuthenticationStateProvider, IAuthenticationStateStorage
    {
        private oAuth2AuthenticationState _authenticationState;

        public virtual Task<IAuthenticationState> GetCurrentState()
        {
            // Returns null until a state has been set; otherwise serializes the stored state and
            // builds a new wrapper on each call.
            return Task.FromResult((IAuthenticationState)(this._authenticationState == null ? (AuthenticationStateWrapper)null : new AuthenticationStateWrapper(this._authenticationState?.ToJson().Stringify())));
        }

        public virtual Task SetCurrentState(IAuthenticationState state)
        {
            // A null state, or any state that is not an AuthenticationStateWrapper, leads to
            // FromJson being called with null.
            AuthenticationStateWrapper authenticationStateWrapper = state as AuthenticationStateWrapper;
            this._authenticationState = oAuth2AuthenticationState.FromJson(authenticationStateWrapper?.State);
            return Task.FromResult(true);
        }
    }
}
