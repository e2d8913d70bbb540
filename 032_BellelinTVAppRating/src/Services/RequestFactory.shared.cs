/*
 * Turns a method, base URI, relative path and parameters into an HttpRequest: query parameters
 * follow a question mark, and a non-empty body is encoded as UTF-8 under a text Content-Type whose
 * subtype defaults to xml.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace Bellelin.TV.AppRating.Services
{
    using Bellelin.Core.HTTP1_1;

    public class RequestFactory : IRequestFactory
    {
        public HttpRequest CreateRequest(Core.HTTP1_1.RequestMethod requestMethod, Uri baseUri, string relativeUri, RequestParametersBase requestParameters, string contentSubType = "xml")
        {
            // Get paramters for querystring.
            string paramters = requestParameters?.ToQueryString();
            // An empty or null query adds nothing; the path is then resolved by Uri rules, so a
            // base path ending in a slash keeps its last segment and one without has it replaced.
            paramters = string.IsNullOrEmpty(paramters) ? string.Empty : "?" + paramters;

            // create a new uri instance
            Uri uri = new Uri(baseUri, relativeUri + paramters);

            HttpRequest request = new HttpRequest()
            {
                RequestMethod = requestMethod,
                Uri = uri,
                Headers = new List<HttpHeader>()
            };

            // Get body string for request.
            if (requestParameters?.ToBodyString()?.Length > 0)
            {
                Encoding encoding = Encoding.UTF8;

                // ToBodyString is called a second time here; for a rating message that serializes
                // the form twice.
                request.Payload = encoding.GetBytes(requestParameters.ToBodyString());

                ContentTypeHeader contentTypeHeader = request.GetHeader<ContentTypeHeader>();
                if (contentTypeHeader == null)
                {
                    contentTypeHeader = new ContentTypeHeader();
                    request.Headers.Add(contentTypeHeader);
                }
                contentTypeHeader.MediaType.Type = "text";
                contentTypeHeader.MediaType.SubType = contentSubType;
                List<Tuple<string, string>> parameters = new List<Tuple<string, string>>(); ;
                if (contentTypeHeader.MediaType.Parameters != null)
                    parameters.AddRange(contentTypeHeader.MediaType.Parameters);
                // With UTF-8 the charset value is "utf-8", appended after any parameters the
                // header already had.
                parameters.Add(new Tuple<string, string>("charset", encoding.WebName)); ;
                contentTypeHeader.MediaType.Parameters = parameters;
            }

            return request;
        }
    }
}
