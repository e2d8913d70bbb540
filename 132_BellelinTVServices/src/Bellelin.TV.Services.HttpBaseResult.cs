/*
 * Result base that stores the HTTP responses given to the constructor; when called with none, it
 * holds an empty array.
 */
using Bellelin.Core.HTTP1_1;
using System.Collections.Generic;

namespace Bellelin.TV.Services
{
    public class HttpBaseResult : BaseResult
    {
        public HttpBaseResult(params HttpResponse[] httpResponses)
        {
            HttpResponses = httpResponses;
        }

        public ICollection<HttpResponse> HttpResponses { get; }
    }
}
