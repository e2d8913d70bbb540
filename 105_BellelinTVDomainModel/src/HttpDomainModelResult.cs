/*
 * Attaches the related HTTP responses to a domain-model result built from either an error or a
 * value.
 */
using System.Collections.Generic;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.DomainModel
{
    public class HttpDomainModelResult<T> : DomainModelResult<T>
    {
        public ICollection<HttpResponse> HttpResponses { get; }

        public HttpDomainModelResult(Error error, params HttpResponse[] httpResponses) : base(error)
        {
            // Stores the params array itself: empty when no responses are passed, and fixed-size,
            // so Add throws.
            HttpResponses = httpResponses;
        }

        public HttpDomainModelResult(T result, params HttpResponse[] httpResponses) : base(result)
        {
            HttpResponses = httpResponses;
        }
    }
}
