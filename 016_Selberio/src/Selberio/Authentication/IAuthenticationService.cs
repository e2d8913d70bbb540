/*
 * Asynchronous login contract: AuthenticateAsync starts a request and returns a Guid, and the
 * outcome arrives through AuthenticateCompleted.
 */
using System;

namespace Selberio.Authentication
{
    public delegate void AuthenticateCompletedEventHandler(IAuthenticationService sender, AuthenticateCompletedEventArgs eventArgs);

    public interface IAuthenticationService
    {

        event AuthenticateCompletedEventHandler AuthenticateCompleted;

        Guid AuthenticateAsync(string loginname, string password);
    }
}
