/*
 * Result base that exposes the constructor's HTTP responses as a collection; being an array, it
 * cannot grow.
 */
using Bellelin.Core.HTTP1_1;
using System.Collections.Generic;

namespace Bellelin.TV.Services
{
    public class HttpBaseResult : BaseResult
    {
        public ICollection<HttpResponse> HttpResponses { get; }

        public HttpBaseResult(params HttpResponse[] httpResponses)
        {
            HttpResponses = httpResponses;
        }
    }
}
