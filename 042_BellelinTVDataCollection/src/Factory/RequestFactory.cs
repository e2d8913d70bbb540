/*
 * Builds an HTTP request from a parameter bag: it appends the query string to the URI, adds a
 * content-type header with a charset parameter when a content type is given, and encodes the
 * payload text into bytes. The explicit interface method forwards to the protected virtual Create,
 * so a subclass can change either step by overriding it.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.DataCollection.Factory
{
    public class RequestFactoryParameters
    {
        public RequestMethod RequestMethod { get; set; }
        public Uri Uri { get; set; }
        public string QueryString { get; set; }
        public string Payload { get; set; }
        public string ContentType { get; set; }
        public string ContentSubType { get; set; }
        public Encoding Encoding { get; set; }
    }

    public class RequestFactory : Core.FactoryPattern.IFactory<RequestFactoryParameters, HttpRequest>
    {
        protected virtual HttpRequest Create(RequestFactoryParameters context)
        {
            // Null or empty leaves the URI as is; otherwise "?" is prefixed, so "a=1" becomes
            // "...?a=1", and a value already starting with "?" would end up with two.
            string query = string.IsNullOrEmpty(context.QueryString) ? string.Empty : "?" + context.QueryString;
            Uri url = new Uri(context.Uri + query);

            //Create a request
            HttpRequest request = new HttpRequest()
            {
                RequestMethod = context.RequestMethod,
                Uri = url
            };

            if (!string.IsNullOrEmpty(context.ContentType))
            {
                AttachContentType(request, context.ContentType, context.ContentSubType, context.Encoding);
            }

            // Encoding must be set whenever a payload or a content type is given, since both paths
            // call into it.
            if (context.Payload != null && context.Payload.Length > 0)
            {
                request.Payload = context.Encoding.GetBytes(context.Payload);
            }

            return request;
        }

        protected virtual void AttachContentType(HttpRequest httpRequest, string contentType, string contentSubType, Encoding encoding)
        {
            if (httpRequest.Headers == null)
            {
                httpRequest.Headers = new List<HttpHeader>();
            }

            // An existing content-type header is updated in place rather than a second one being
            // added.
            ContentTypeHeader cth = httpRequest.GetHeader<ContentTypeHeader>();
            if (cth == null)
            {
                cth = new ContentTypeHeader();
                httpRequest.Headers.Add(cth);
            }

            cth.MediaType.Type = contentType;
            cth.MediaType.SubType = contentSubType;
            if (cth.MediaType.Parameters == null)
            {
                cth.MediaType.Parameters = new List<Tuple<string, string>>();
            }

            // The charset value is the encoding's WebName, e.g. Encoding.UTF8 gives "utf-8".
            cth.MediaType.Parameters.Add(Tuple.Create("charset", encoding.WebName));
        }

        HttpRequest Core.FactoryPattern.IFactory<RequestFactoryParameters, HttpRequest>.Create(RequestFactoryParameters context)
        {
            return Create(context);
        }
    }
}
