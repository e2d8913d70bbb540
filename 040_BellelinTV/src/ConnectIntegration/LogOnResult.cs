/*
 * Log-on outcome that wraps an authentication result. Succeeded is not stored: it reads the
 * wrapped result's Status on each call and is true only for SessionAvailable, so both
 * CredentialsRequired and Failed report false.
 */
using Bellelin.AuthenticationManagement;

namespace Bellelin.TV.ConnectIntegration
{
    public class LogOnResult :
        ILogOnResult
    {
        #region Interface : ILogOnResult

        bool ILogOnResult.Succeeded
        {
            get { return (AuthenticateResult as AuthenticateResult).Status == AuthenticateResult.StatusType.SessionAvailable; }
        }

        #endregion

        #region Properties

        public IAuthenticateResult AuthenticateResult { get; private set; }

        #endregion

        #region Constructors

        public LogOnResult(IAuthenticateResult authenticateResult)
        {
            AuthenticateResult = authenticateResult;
        }

        #endregion
    }
}
