/*
 * Outcome of one authentication attempt: a status, the state to keep, and an optional cookie
 * header and credentials URI. The setters are protected internal, so code in this assembly such as
 * AuthenticationServiceWrapper fills in the values. LogOnResult counts only SessionAvailable as
 * success.
 */
using Bellelin.AuthenticationManagement;
using Bellelin.Core.HTTP1_1;

using System;

namespace Bellelin.TV.ConnectIntegration
{
    public class AuthenticateResult : IAuthenticateResult
    {
        #region Enumerations

        public enum StatusType
        {
            CredentialsRequired,
            SessionAvailable,
            Failed
        }

        #endregion

        #region Properties

        public StatusType Status { get; protected internal set; }
        public IAuthenticationState AuthenticationState { get; protected internal set; }
        public SetCookieHeader SetCookieHeader { get; protected internal set; }
        public Uri CredentialsRequiredUri { get; protected internal set; }

        #endregion
    }
}
