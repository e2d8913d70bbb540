/*
 * Builds an HttpRequest from a method, a base URI, a relative path and optional parameters. The
 * parameters supply the query string and, when non-empty, a body sent as UTF-8 with a Content-Type
 * of application/<contentSubType> plus a charset parameter.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.AVR.SDK.Services
{
    internal class AVRRequestFactory : IRequestFactory
    {
        public HttpRequest CreateRequest(RequestMethod requestMethod, Uri baseUri, String relativeUri, AVRRequestParametersBase requestParameters, string contentSubType = "xml")
        {
            string queryString = requestParameters != null
                                        ? requestParameters.ToQueryString()
                                        : null;
            // A null or empty query string adds nothing; otherwise a leading '?' is added.
            queryString = string.IsNullOrEmpty(queryString) ? string.Empty : "?" + queryString;

            // The Uri class resolves this path. With a base path ending in '/', such as /api/, the
            // path AVR/getMyAddress is appended to it; without the trailing slash, the last
            // segment of the base is replaced.
            var uri = new Uri(baseUri, relativeUri + queryString);
            var request = new HttpRequest
            {
                RequestMethod = requestMethod,
                Uri = uri,
                Headers = new List<HttpHeader>()
            };

            if (requestParameters != null && requestParameters.ToBodyString().Length > 0)
            {
                Encoding contentEncoding = Encoding.UTF8;
                request.Payload = contentEncoding.GetBytes(requestParameters.ToBodyString());

                var contentTypeHeader = request.GetHeader<ContentTypeHeader>();
                if (contentTypeHeader == null)
                {
                    contentTypeHeader = new ContentTypeHeader();
                    request.Headers.Add(contentTypeHeader);
                }

                contentTypeHeader.MediaType.Type = "application";
                contentTypeHeader.MediaType.SubType = contentSubType;
                List<Tuple<string, string>> contentTypeParameters = new List<Tuple<string, string>>();
                if (contentTypeHeader.MediaType.Parameters != null)
                {
                    contentTypeParameters.AddRange(contentTypeHeader.MediaType.Parameters);
                }
                // Any existing media type parameters are kept and charset is appended, for example
                // charset=utf-8 from Encoding.UTF8.WebName.
                contentTypeParameters.Add(new Tuple<string, string>("charset", contentEncoding.WebName));
                contentTypeHeader.MediaType.Parameters = contentTypeParameters;
            }

            return request;
        }
    }
}
