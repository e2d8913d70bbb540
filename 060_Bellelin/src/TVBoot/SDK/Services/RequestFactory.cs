/*
 * Creates a bare HTTP request with the given method and URI and a new, empty header list, so
 * callers can add headers without a null check.
 */
using System;
using System.Collections.Generic;

using Bellelin.Core.HTTP1_1;

namespace Bellelin.TVBoot.SDK.Services
{
    internal class RequestFactory : IRequestFactory
    {
        public HttpRequest CreateRequest(RequestMethod requestMethod, Uri resourceUri)
        {
            return new HttpRequest
            {
                RequestMethod = requestMethod,
                Uri = resourceUri,
                Headers = new List<HttpHeader>(),
            };
        }
    }
}
