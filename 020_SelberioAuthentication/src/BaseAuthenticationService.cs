/*
 * Supplies the AuthenticateCompleted event and a protected helper that raises it, leaving
 * AuthenticateAsync for subclasses to implement.
 */
using Bellelin.Core.SessionManagement;
using System;

namespace Selberio.Authentication
{
	public abstract class BaseAuthenticationService
			: IAuthenticationService
	{
        public abstract Guid AuthenticateAsync(string loginname, string password);

        public event AuthenticateCompletedEventHandler AuthenticateCompleted;
        protected virtual void SafeLaunch_AuthenticateCompleted(
				IAuthenticationService sender, AuthenticateCompletedEventArgs eventArgs)
        {
            // With no subscribers the event is null, so raising is skipped.
            if (AuthenticateCompleted != null) {
				AuthenticateCompleted(sender, eventArgs);
			}
        }
	}
}
