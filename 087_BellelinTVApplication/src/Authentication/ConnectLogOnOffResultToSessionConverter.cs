/*
 * Converts Connect log-on results into sessions and log-off results into a success flag. A
 * successful log-on yields a new session, with cookies copied when the result is an
 * AuthenticateResultWrapper. A result that needs credentials goes to the callback given at
 * construction, and the session it returns is used as is.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Bellelin.AuthenticationManagement;
using Bellelin.Core.Conversion;
using Bellelin.Core.SessionManagement;
using Bellelin.TV.ConnectIntegration;

namespace Bellelin.TV.Application.Authentication
{
    public class ConnectLogOnOffResultToSessionConverter : IConverter<ILogOnResult, ISession>, IConverter<ILogOffResult, bool>
    {
        #region Static context
        /// <summary>
        /// Callback type for log-on results with status CredentialsRequired. Whatever it returns,
        /// including null, becomes the converted session.
        /// </summary>
        public delegate Selberio.Authentication.Session CredentialsRequiredHandler(AuthenticateResult result);
        #endregion

        #region Instance context
        private CredentialsRequiredHandler _CredentialsRequiredCallback;
        protected CredentialsRequiredHandler CredentialsRequiredCallback => _CredentialsRequiredCallback;

        public ConnectLogOnOffResultToSessionConverter(CredentialsRequiredHandler credentialsRequiredCallback)
        {
            if (credentialsRequiredCallback == null)
            {
                throw new ArgumentNullException(nameof(credentialsRequiredCallback));
            }

            _CredentialsRequiredCallback = credentialsRequiredCallback;
        }

        ISession IConverter<ILogOnResult, ISession>.Convert(ILogOnResult source)
        {
            // This is null when the source is not a LogOnResult or its AuthenticateResult is not
            // an AuthenticateResult. In that case neither branch below runs and the method returns
            // null.
            var authenticateResult = (source as LogOnResult)?.AuthenticateResult as AuthenticateResult;
            Selberio.Authentication.Session session = null;
            if (authenticateResult?.Status == AuthenticateResult.StatusType.Success)
            {
                session = new Selberio.Authentication.Session();

                if (authenticateResult is AuthenticateResultWrapper)
                {
                    session.Cookies.AddRange((authenticateResult as AuthenticateResultWrapper).Cookies);
                }
            }
            else if (authenticateResult?.Status == AuthenticateResult.StatusType.CredentialsRequired)
            {
                session = _CredentialsRequiredCallback?.Invoke(authenticateResult);
            }

            return session;
        }

        public bool Convert(ILogOffResult source)
        {
            // A null result counts as a failed log-off.
            return source?.Succeeded ?? false;
        }
        #endregion
    }
}
