/*
 * Turns log-on results into sessions and log-off results into a success flag. A completed
 * authentication gives a new Session, with cookies copied when the result is an
 * AuthenticateResultWrapper. A credentials-required status is handed to the delegate given at
 * construction. Every other status, or an unrecognised source, gives null.
 */
using System;
using Selberio.Authentication;
using Bellelin.AuthenticationManagement;
using Bellelin.Core.Conversion;
using Bellelin.Core.SessionManagement;
using Bellelin.TV.ConnectIntegration;

namespace Bellelin.TV.Application.Authentication
{
    public class ConnectLogOnOffResultToSessionConverter : IConverter<ILogOnResult, ISession>, IConverter<ILogOffResult, bool>
    {
        public delegate Session CredentialsRequiredHandler(AuthenticateResult result);

        /// <summary>
        /// This is set once in the constructor, which rejects null, so Convert can invoke it
        /// without a null check.
        /// </summary>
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
            // Cast chain yields null for any source that is not a LogOnResult with an
            // AuthenticateResult, and such a source then returns null.
            var authenticateResult = (source as LogOnResult)?.AuthenticateResult as AuthenticateResult;
            Session retVal = null;
            if (authenticateResult?.Status == AuthenticateResult.StatusType.Completed)
            {
                retVal = new Session();
                if (authenticateResult is AuthenticateResultWrapper wrapper)
                {
                    // Only the wrapper type carries cookies, so a plain completed
                    // AuthenticateResult yields a session with no cookies added.
                    retVal.Cookies.AddRange(wrapper.Cookies);
                }
            }
            else if (authenticateResult?.Status == AuthenticateResult.StatusType.CredentialRequired)
            {
                // Whatever the callback returns, including null, becomes the result of the
                // conversion.
                retVal = CredentialsRequiredCallback(authenticateResult);
            }

            return retVal;
        }

        public bool Convert(ILogOffResult source)
        {
            // A null source counts as a failed log-off and gives false.
            return source?.Succeeded ?? false;
        }
    }
}
