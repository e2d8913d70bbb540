/*
 * Obsolete callback-based HTTP request: the result arrives as an HttpResponse passed to the
 * completion callback, and the posted data defaults to null.
 */
using System;

namespace Selberio.Core
{
    [System.Obsolete("[20181026]: Use the Bellelin.Core.HTTP1_1.HttpRequest instead.")]
    public interface IRequest
    {
        void ExecuteRequest(Action<HttpResponse> callbackOnCompletion, string dataToPost = null);

        void SetHeader(string headerName, string headerValue);

        void CreateCookieContainer();
    }
}
