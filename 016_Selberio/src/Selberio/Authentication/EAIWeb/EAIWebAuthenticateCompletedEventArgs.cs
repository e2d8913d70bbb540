/*
 * Builds authentication completion arguments from an HTTP response by searching the body text for
 * a statusCode element: 0 means authenticated, 1 invalid credentials, 2 a technical error.
 */
using System;
using Selberio.Core;

namespace Selberio.Authentication.EAIWeb
{
    public class EAIWebAuthenticateCompletedEventArgs : AuthenticateCompletedEventArgs
    {
        #region Constructors
        /// <summary>
        /// Passes nulls to the base and fills the protected properties below; if the body holds
        /// none of the three codes, Result stays null.
        /// </summary>
        protected internal EAIWebAuthenticateCompletedEventArgs(Guid requestId, HttpResponse response)
            : base(requestId, null, null, null)
        {
            try
            {
                if (response != null)
                {
                    // A null body counts as a failed request; any other body counts as a
                    // successful request, even one without a known code.
                    switch (response.ContentBody)
                    {
                        case null:
                            RequestSucceeded = false;
                            break;
                        default:
                            RequestSucceeded = true;
                            if (response.ContentBody.Contains("<statusCode>0</statusCode>"))
                            {
                                Result = AuthenticateResult.Authenticated;
                            }
                            else if (response.ContentBody.Contains("<statusCode>1</statusCode>"))
                            {
                                Result = AuthenticateResult.InvalidCredentials;
                            }
                            else if (response.ContentBody.Contains("<statusCode>2</statusCode>"))
                            {
                                Result = EAIWebAuthenticateResult.TechnicalError;
                            }
                            break;

                    }

                }
                else
                {
                    RequestSucceeded = false;
                }
            }
            catch
            {
                // Any exception while reading the body becomes a technical error; RequestSucceeded
                // keeps whatever value it had reached.
                Result = EAIWebAuthenticateResult.TechnicalError;
            }
            // Reference comparison works because results are shared static instances; only an
            // authenticated result gets a new, empty Session.
            if (Result == AuthenticateResult.Authenticated)
            {
                Session = new Session();
            }
        }

        #endregion Constructors
    }
}
