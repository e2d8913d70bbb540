/*
 * Event data for a finished request. The Guid is fixed at construction, and the typed response can
 * be set only by subclasses.
 */
using System;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Services.EventBased
{
    public abstract class RequestCompletedEventArgs<T> : EventArgs where T :BTABaseHttpResponse
    {
 
        protected RequestCompletedEventArgs(Guid requestId)
        {
            RequestId = requestId;
        }

        public T Response { get; protected set; }
        public Guid RequestId { get; private set; }
    }
}
