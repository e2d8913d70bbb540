/*
 * Declares an event-based HTTP client. Through IHttpClient<Guid>, ExecuteRequest returns a Guid,
 * and RequestCompleted reports completed requests with the client itself as sender.
 */
using System;

namespace Bellelin.Core.HTTP1_1.EventBased
{
    public delegate void                    RequestCompletedEventHandler(IHttpClient sender, HttpRequestCompletedEventArgs eventArgs);

    public interface IHttpClient :
        IHttpClient<Guid>
    {
        event RequestCompletedEventHandler  RequestCompleted;
    }
}
