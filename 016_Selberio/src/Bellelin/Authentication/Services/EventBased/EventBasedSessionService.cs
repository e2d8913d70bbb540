/*
 * Declares the completion callbacks and argument contracts for event-based session operations
 * (getting, revalidating and clearing the session); the get and revalidate arguments each expose
 * the resulting ISession.
 */
using System;
using Bellelin.Core.SessionManagement;

namespace Bellelin.Authentication.Services.EventBased
{
    public delegate void GetCurrentSessionCompletedEventHandler(Object sender, IGetCurrentSessionCompletedEventArgs args);

    public delegate void RevalidateSessionCompletedEventHandler(Object sender, IRevalidateSessionCompletedEventArgs args);

    public delegate void ClearSessionCompletedEventHandler(Object sender, IClearSessionCompletedEventArgs args);

    public interface IGetCurrentSessionCompletedEventArgs
    {
        ISession Session { get; }
    }

    public interface IRevalidateSessionCompletedEventArgs
    {
        ISession Session { get; }
    }
}
