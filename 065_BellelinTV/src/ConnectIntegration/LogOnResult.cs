/*
 * Wraps an authentication result and derives log-on success from it.
 */
using Bellelin.AuthenticationManagement;

namespace Bellelin.TV.ConnectIntegration
{
    public class LogOnResult : ILogOnResult
    {
        /// <summary>
        /// True only when the wrapped result is an AuthenticateResult with status SessionAvailable;
        /// CredentialsRequired and Failed both read as false.
        /// </summary>
        bool ILogOnResult.Succeeded
        {
            get
            {
                return (AuthenticateResult as AuthenticateResult).Status == Bellelin.TV.ConnectIntegration.AuthenticateResult.StatusType.SessionAvailable;
            }
        }

        public IAuthenticateResult AuthenticateResult { get; private set; }

        public LogOnResult(IAuthenticateResult authenticateResult)
        {
            AuthenticateResult = authenticateResult;
        }        
    }
}
