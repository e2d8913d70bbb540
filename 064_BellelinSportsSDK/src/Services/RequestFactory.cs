/*
 * Builds an HttpRequest from a method and URI with an empty header list, so callers can add
 * headers to it directly.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.Sports.SDK.Services
{
    internal class RequestFactory : IRequestFactory
    {
        public HttpRequest CreateRequest(RequestMethod requestMethod, System.Uri resourceUri)
        {
            var newRequest = new HttpRequest()
            {
                RequestMethod = requestMethod,
                Uri = resourceUri,
                Headers = new System.Collections.Generic.List<HttpHeader>()
            };

            return newRequest;
        }
    }
}
