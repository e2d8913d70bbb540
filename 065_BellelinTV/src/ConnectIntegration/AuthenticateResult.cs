/*
 * Holds what one authentication attempt produced: the outcome, the state to store next, and an
 * optional cookie header and credentials URI.
 */
using Bellelin.AuthenticationManagement;
using Bellelin.Core.HTTP1_1;
using System;

namespace Bellelin.TV.ConnectIntegration
{
    public class AuthenticateResult : IAuthenticateResult
    {
        /// <summary>
        /// LogOnResult counts only SessionAvailable as a successful log-on; CredentialsRequired and
        /// Failed both mean no session.
        /// </summary>
        public enum StatusType
        {
            CredentialsRequired,
            SessionAvailable,
            Failed,
            // Name 087's ConnectLogOnOffResultToSessionConverter reads: the result that carries the session.
            Success = SessionAvailable
        }

        public StatusType Status { get; protected internal set; }
        public IAuthenticationState AuthenticationState { get; protected internal set; }
        public SetCookieHeader SetCookieHeader { get; protected internal set; }
        public Uri CredentialsRequiredUri { get; protected internal set; }
    }
}
