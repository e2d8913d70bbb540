/*
 * Wraps an oAuth2AuthenticationState as its JSON string, so it can be stored and passed around as
 * an IAuthenticationState. Convert parses that string back into the typed state.
 */
using Bellelin.AuthenticationManagement;
using Bellelin.LANLEVIK.Authentication.Connect;
using System;

namespace Bellelin.TV.ConnectIntegration
{
    [Obsolete("2018/10/01: ")]
    public class AuthenticationStateWrapper : IAuthenticationState
    {
        private String _State;

        public AuthenticationStateWrapper(String state)
        {
            // Null or empty input is replaced by the serialized state built from two nulls. For
            // example, both new AuthenticationStateWrapper("") and the typed constructor given
            // null end up holding that same default JSON.
            if (String.IsNullOrEmpty(state))
            {
                _State = new oAuth2AuthenticationState((string)null,null).ToJson().Stringify();
            }
            else
            {
                _State = state;
            }            
        }

        /// <summary>
        /// A null state becomes a null string through the ?. chain, and then takes the default
        /// branch of the constructor above.
        /// </summary>
        protected internal AuthenticationStateWrapper(oAuth2AuthenticationState state) : this(state?.ToJson()?.Stringify()) { }

        public string State
        {
            get
            {
                return _State;
            }
        }

        /// <summary>
        /// Parses the stored JSON again on each call. AuthenticationServiceWrapper uses this to
        /// hand the state to the service.
        /// </summary>
        protected internal oAuth2AuthenticationState Convert()
        {
            return oAuth2AuthenticationState.FromJson(_State);
        }
    }
}
