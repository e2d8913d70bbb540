/*
 * Base event arguments pairing a request Guid with a typed response; the constructor sets only
 * RequestId, so subclasses must assign Response.
 */
using System;

namespace Bellelin.BTA.Services.EventBased
{
    public abstract class RequestCompletedEventArgs<T> : EventArgs
        where T : BTABaseHttpResponse
    {
        public Guid RequestId { get; private set; }
        public T Response { get; protected set; }

        protected RequestCompletedEventArgs(Guid requestId)
        {
            RequestId = requestId;
        }
    }
}
