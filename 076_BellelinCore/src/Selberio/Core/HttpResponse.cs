/*
 * Obsolete holder for an HTTP status, headers, content type and body, filled once by its
 * constructor.
 */
using System.Net;
using System.Collections.Generic;

namespace Selberio.Core
{
    [System.Obsolete("[2018/10/26]: Use the Bellelin.Core.HTTP1_1.HttpResponse instead.")]
    public class HttpResponse {
        public HttpResponse(HttpStatusCode httpStatusCode, Dictionary<string,string> httpResponseHeaders, string contentType, string contentBody) {
            HttpStatusCode = httpStatusCode;
            HttpResponseHeaders = httpResponseHeaders;
            ContentType = contentType;
            ContentBody = contentBody;
        }

        public string ContentBody { get; private set; }
        public HttpStatusCode HttpStatusCode { get; private set; }
        public string ContentType { get; private set; }
        /// <summary>
        /// A public field rather than a property, so callers can reassign it; it refers to the same
        /// Dictionary instance passed to the constructor.
        /// </summary>
        public Dictionary<string,string> HttpResponseHeaders;
    }
}
