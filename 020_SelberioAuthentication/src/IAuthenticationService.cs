/*
 * AuthenticateAsync returns a request Guid, and outcomes are reported through
 * AuthenticateCompleted, whose arguments carry a matching RequestId.
 */
using Bellelin.Core.SessionManagement;
using System;

namespace Selberio.Authentication
{
    public delegate void AuthenticateCompletedEventHandler(
        IAuthenticationService sender, AuthenticateCompletedEventArgs eventArgs);

    public interface IAuthenticationService
    {
        event AuthenticateCompletedEventHandler AuthenticateCompleted;
        Guid AuthenticateAsync(string loginname, string password);
    }
}
