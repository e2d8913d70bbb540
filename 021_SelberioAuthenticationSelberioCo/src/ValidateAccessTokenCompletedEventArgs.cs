/*
 * Turns the response of an access-token validation into an authentication outcome: a 200 response
 * with a body marks the request as succeeded, text in the body sets Result, and a new Session is
 * attached only when authenticated.
 */
using System;

using Selberio.Core;
using Bellelin.Core.SessionManagement;

namespace Selberio.Authentication.SelberioConnect
{
  /// <summary>
  /// Class ValidateAccessTokenCompletedEventArgs.
  /// </summary>
  public class ValidateAccessTokenCompletedEventArgs : AuthenticateCompletedEventArgs
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ValidateAccessTokenCompletedEventArgs"/> class.
    /// </summary>
    /// <param name="requestId">The request id.</param>
    /// <param name="response">The response.</param>
    protected internal ValidateAccessTokenCompletedEventArgs(
      Guid requestId,
      HttpResponse response) : base(requestId, null, null, null)
    {
      try
      {
        // Any other status, or a null body, marks the request as failed and leaves Result unset
        // here.
        if (response.HttpStatusCode == System.Net.HttpStatusCode.OK && response != null &&
            response.ContentBody != null)
        {
          RequestSucceeded = true;

          // A plain substring search, so statusCode 0 wins even if 1 also appears, and any other
          // code leaves Result unset.
          if (response.ContentBody.Contains("<statusCode>0</statusCode>"))
          {
            Result = AuthenticateResult.Authenticated;
          }
          else if (response.ContentBody.Contains("<statusCode>1</statusCode>"))
          {
            Result = AuthenticateResult.InvalidCredentials;
          }
        }
        else
        {
          RequestSucceeded = false;
        }
      }
      catch
      {
        // Reached on any exception while reading the response; RequestSucceeded is not set on this
        // path.
        Result = AuthenticateResult.Undefined;
      }
      
      if (Result == AuthenticateResult.Authenticated)
      {
        Session = new Session();
      }
    }
  }
}
