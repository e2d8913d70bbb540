/*
 * Interprets the token-validation reply. A body containing status code 0 gives Authenticated and a
 * new Session, and status code 1 gives InvalidCredentials. Any OK body marks the request
 * succeeded, while a non-OK reply marks it failed. Any exception sets the result to Undefined.
 */
using System;
using System.Net;

using Selberio.Core;
using Bellelin.Core.SessionManagement;

namespace Selberio.Authentication.SelberioConnect
{
	public class ValidateAccessTokenCompletedEventArgs : AuthenticateCompletedEventArgs
	{
		protected internal ValidateAccessTokenCompletedEventArgs(Guid requestId, HttpResponse response) :
			base(requestId, null, null, null)
		{
			try
			{
				string content = null;

				if (response.HttpStatusCode == HttpStatusCode.OK && response != null)
				{
					content = response.ContentBody;
				}

				if (content != null)
				{
					RequestSucceeded = true;

					if (content.Contains("<statusCode>0</statusCode>"))
					{
						Result = AuthenticateResult.Authenticated;
					}
					else if (content.Contains("<statusCode>1</statusCode>"))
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
				Result = AuthenticateResult.Undefined;
			}

			if (Result == AuthenticateResult.Authenticated)
			{
				Session = new Session();
			}
		}
	}
}
