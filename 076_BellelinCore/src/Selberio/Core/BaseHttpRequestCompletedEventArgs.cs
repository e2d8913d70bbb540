/*
 * Base event arguments that carry one HttpResponse, set by derived constructors and exposed
 * read-only.
 */
using System;

namespace Selberio.Core
{
    [Obsolete("2018/11/05: Use the IHttpClient implementations.")]
    public abstract class BaseHttpRequestCompletedEventArgs : EventArgs
    {
        protected BaseHttpRequestCompletedEventArgs(HttpResponse response)
        {
            Response = response;
        }

        public HttpResponse Response { get; private set; }
    }
}
