/*
 * Keeps one oAuth2 authentication state in memory. Reads hand it out as a JSON string inside an
 * AuthenticationStateWrapper, and stores parse a wrapper's JSON back into the held state.
 */
using Bellelin.AuthenticationManagement;
using Bellelin.AuthenticationManagement.TaskBased;
using Bellelin.Core;
using Bellelin.LANLEVIK.Authentication.Connect;
using Bellelin.TV.ConnectIntegration;
using System.Threading.Tasks;
namespace Bellelin.TV.Application.Providers
{
	public class AuthenticationStateProvider : IReadOnlyAuthenticationStateProvider, IAuthenticationStateStorage
	{
		private oAuth2AuthenticationState _authenticationState;

		#region Load / Store Authentication State
		public virtual Task<IAuthenticationState> GetCurrentState()
		{
			// Each call serializes the held state into a new wrapper, so callers get a snapshot
			// rather than the live object. With nothing stored, the task result is null.
			return Task.FromResult<IAuthenticationState>(
				_authenticationState == null ? null : new AuthenticationStateWrapper(_authenticationState?.ToJson().Stringify()) );
		}

		public virtual Task SetCurrentState( IAuthenticationState state )
		{
			// A state that is null or is not an AuthenticationStateWrapper makes the cast yield
			// null, so null is what gets passed to FromJson.
			var stateWrapper = state as AuthenticationStateWrapper;
			_authenticationState = oAuth2AuthenticationState.FromJson( stateWrapper?.State );

			return Task.FromResult(true);
		}
		#endregion Load / Store Authentication State
	}
}
