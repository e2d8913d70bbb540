/*
 * Turns one HTTP reply from the login endpoint into an authentication outcome. RequestSucceeded
 * says whether a body came back, Result comes from a status code found in that body, and a new
 * Session is attached only when the outcome is Authenticated. The service builds it for normal
 * replies and error replies alike, and passes null when nothing usable was received.
 */
using Selberio.Core;
using Bellelin.Core.SessionManagement;

namespace Selberio.Authentication.EAIWeb
{
    public class EAIWebAuthenticateCompletedEventArgs : AuthenticateCompletedEventArgs
    {
        #region ctor

        protected internal EAIWebAuthenticateCompletedEventArgs(System.Guid requestId, HttpResponse response) : base(requestId, null, (AuthenticateResult)null, (ISession)null)
        {
            try
            {
                if ((response != null))
                {
                    var responseBody = response.ContentBody;

                    switch (responseBody)
                    {
                        case null:
                            this.RequestSucceeded = false;
                            break;
                        default:
                            this.RequestSucceeded = true;
                            // The checks run in order 0, 1, 2 as plain substring matches. A body
                            // holding none of them keeps the null Result given to the base, so no
                            // session is made. For example, a body containing
                            // <statusCode>1</statusCode> gives InvalidCredentials.
                            if ((responseBody.Contains("<statusCode>0</statusCode>")))
                            {
                                this.Result = AuthenticateResult.Authenticated;
                            }
                            else if ((responseBody.Contains("<statusCode>1</statusCode>")))
                            {
                                this.Result = AuthenticateResult.InvalidCredentials;
                            }
                            else if ((responseBody.Contains("<statusCode>2</statusCode>")))
                            {
                                this.Result = EAIWebAuthenticateResult.TechnicalError;
                            }
                            break;
                    }
                }
                else
                {
                    this.RequestSucceeded = false;
                }
            }
            catch (System.Exception)
            {
                // Any exception while reading the body becomes TechnicalError instead of escaping
                // the constructor.
                this.Result = EAIWebAuthenticateResult.TechnicalError;
            }

            if ((this.Result == AuthenticateResult.Authenticated))
            {
                this.Session = new Session();
            }
        }

        #endregion
    }
}
