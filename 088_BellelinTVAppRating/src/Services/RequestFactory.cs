/*
 * Turns a method, base URI, relative path and parameters into an HttpRequest. A query string, if
 * there is one, is appended after a question mark, and a non-empty body is encoded as UTF-8 with a
 * matching text Content-Type header.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.AppRating.Services
{
    internal class RequestFactory
    {
        public HttpRequest CreateRequest(
            RequestMethod requestMethod,
            Uri baseUri,
            string relativeUri,
            RequestParametersBase requestParameters,
            string contentSubType = "xml")
        {
            var requestParametersString = requestParameters == null
                ? null
                : requestParameters.ToQueryString();

            // For rating requests ToQueryString is empty, so no question mark is added and the URI
            // is just the base plus the path.
            requestParametersString = string.IsNullOrEmpty(requestParametersString)
                ? string.Empty
                : "?" + requestParametersString;

            // The relative path is resolved by Uri rules: if the base path does not end with a
            // slash, its last segment is replaced by the relative path.
            var uri = new Uri(baseUri, relativeUri + requestParametersString);

            var result = new HttpRequest
            {
                RequestMethod = requestMethod,
                Uri = uri,
                Headers = new List<HttpHeader>()
            };


            if (requestParameters != null && !string.IsNullOrEmpty(requestParameters.ToBodyString()))
            {
                var encoding = System.Text.Encoding.UTF8;
                result.Payload = encoding.GetBytes(requestParameters.ToBodyString());

                var contentTypeHeader = result.GetHeader<ContentTypeHeader>();
                if (contentTypeHeader == default(ContentTypeHeader))
                {
                    contentTypeHeader = new ContentTypeHeader();
                    result.Headers.Add(contentTypeHeader);
                }

                // With the default subtype the header becomes text/xml. The charset parameter
                // added below is utf-8, the WebName of Encoding.UTF8, and it is appended to any
                // parameters already present.
                contentTypeHeader.MediaType.Type = "text";
                contentTypeHeader.MediaType.SubType = contentSubType;

                var mediaTypeParameters = new List<Tuple<string, string>>();
                if (contentTypeHeader.MediaType.Parameters != null)
                {
                    mediaTypeParameters.AddRange(contentTypeHeader.MediaType.Parameters);
                }
                mediaTypeParameters.Add(new Tuple<string, string>("charset", encoding.WebName));

                contentTypeHeader.MediaType.Parameters = mediaTypeParameters;
            }

            return result;
        }
    } // eo class RequestFactory.
} // eo namespace.
