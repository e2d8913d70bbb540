/*
 * Carries one finished HTTP exchange to event handlers: the constructor stores the id, request and
 * response as given, with no null checks, and the get-only properties only return them.
 */
using System;

namespace Bellelin.Core.HTTP1_1.EventBased
{
    public class HttpRequestCompletedEventArgs : EventArgs
    {
        #region Accessors

        public virtual Guid RequestId { get; }
        
        public virtual HttpRequest Request { get; }

        public virtual HttpResponse Response { get; }


        #endregion

        #region Instance Management

        public HttpRequestCompletedEventArgs(Guid requestId, HttpRequest request, HttpResponse response)
        {
            this.RequestId = requestId;
            this.Request = request;
            this.Response = response;
        }

        #endregion
    }
}
