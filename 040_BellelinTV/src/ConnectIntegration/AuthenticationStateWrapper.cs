/*
 * Adapts an oAuth2AuthenticationState to IAuthenticationState by holding it as a JSON string. The
 * protected internal constructor serializes a state, and Convert parses the string back, so the
 * state can be stored and passed around as plain text.
 */
using System;

using Bellelin.AuthenticationManagement;
using Bellelin.LANLEVIK.Authentication.Connect;

namespace Bellelin.TV.ConnectIntegration
{
    [Obsolete("2018/10/01: ")]
    public class AuthenticationStateWrapper :
        IAuthenticationState
    {
        #region Fields

        private string _State;

        #endregion

        #region Constructors

        public AuthenticationStateWrapper(string state)
        {
            // Null or empty input is replaced by the JSON of a state built from two nulls, so
            // State is never null or empty and Convert always gets JSON to parse.
            if (String.IsNullOrEmpty(state))
            {
                _State = (new oAuth2AuthenticationState(null, null)).ToJson().Stringify();
            }
            else
            {
                _State = state;
            }
        }

        #endregion

        #region Properties

        public string State
        {
            get { return _State; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// A null state makes the whole ?. chain yield null, which the public constructor then
        /// turns into the default JSON.
        /// </summary>
        protected internal AuthenticationStateWrapper(oAuth2AuthenticationState state) :
            this(state?.ToJson()?.Stringify()) { }

        #endregion

        #region Protected Methods

        protected internal oAuth2AuthenticationState Convert()
        {
            return oAuth2AuthenticationState.FromJson(_State);
        }

        #endregion
    }
}
