/*
 * Turns a method, a base URI, a relative path and a parameter object into an HttpRequest. The
 * parameter object supplies both the query string, appended after a question mark, and the body. A
 * non-empty body is encoded as UTF-8 and gets an application/<subtype> Content-Type with a charset
 * parameter.
 */
using System;
using System.Collections.Generic;

using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.AVR.SDK.Services
{
    class AVRRequestFactory : IRequestFactory
    {
        public HttpRequest CreateRequest(RequestMethod requestMethod, Uri baseUri, string relativeUri, AVRRequestParametersBase requestParameters, string contentSubType = "xml")
        {
            string requestParametersAsString = requestParameters?.ToQueryString();
            // A null or empty query adds nothing. Otherwise a query q turns the path
            // AVR/getMyAddress into AVR/getMyAddress?q.
            requestParametersAsString = string.IsNullOrEmpty(requestParametersAsString) ? string.Empty : "?" + requestParametersAsString;
            // The path is resolved by standard relative-URI rules, so whether the base path keeps
            // its last segment depends on its trailing slash.
            Uri completeUri = new Uri(baseUri, relativeUri + requestParametersAsString);

            HttpRequest httpRequest = new HttpRequest()
            {
                RequestMethod = requestMethod,
                Uri = completeUri,
                Headers = new List<HttpHeader>()
            };

            string requestPayload = requestParameters?.ToBodyString() ?? string.Empty;

            // An empty body leaves Payload unset and adds no Content-Type header.
            if (requestPayload.Length > 0)
            {
                System.Text.Encoding payloadEncoding = System.Text.Encoding.UTF8;

                httpRequest.Payload = payloadEncoding.GetBytes(requestPayload);

                ContentTypeHeader contentTypeHeader = httpRequest.GetHeader<ContentTypeHeader>();

                if (contentTypeHeader == null)
                {
                    contentTypeHeader = new ContentTypeHeader();
                    httpRequest.Headers.Add(contentTypeHeader);
                }

                contentTypeHeader.MediaType.Type = "application";
                contentTypeHeader.MediaType.SubType = contentSubType;

                // Any existing media type parameters are kept and charset is appended. With
                // subtype xml, the header therefore carries application/xml with charset=utf-8.
                List<Tuple<string, string>> contentTypeHeaderParameters = new List<Tuple<string, string>>();
                if (contentTypeHeader.MediaType.Parameters != null)
                {
                    contentTypeHeaderParameters.AddRange(contentTypeHeader.MediaType.Parameters);
                }
                contentTypeHeaderParameters.Add(new Tuple<string, string>("charset", payloadEncoding.WebName));
                contentTypeHeader.MediaType.Parameters = contentTypeHeaderParameters;
            }

            return httpRequest;
        }
    }
}
