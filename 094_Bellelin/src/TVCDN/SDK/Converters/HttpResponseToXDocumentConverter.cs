/*
 * Turns an HTTP response body into an XDocument. It parses only when GetHeader returns no
 * ContentTypeHeader or the header's value mentions xml or text, and otherwise throws. One shared
 * Instance is exposed, and the constructor is private.
 */
using System;
using System.Xml.Linq;
using Bellelin.Core.Conversion;

using Bellelin.Core.HTTP1_1;

namespace Bellelin.TVCDN.SDK.Converters
{
    internal class HttpResponseToXDocumentConverter : IConverter<HttpResponse, XDocument>
    {
        public static readonly HttpResponseToXDocumentConverter Instance = new HttpResponseToXDocumentConverter();

        private HttpResponseToXDocumentConverter()
        {
        }

        /// <summary>
        /// A null response gives null. Any other content type throws NotSupportedException, and
        /// XDocument.Parse throws XmlException on a malformed body, so a non-null response never
        /// yields null.
        /// </summary>
        protected virtual XDocument Convert(HttpResponse httpResponse)
        {
            XDocument xDocument = null;
            if (httpResponse != null)
            {
                ContentTypeHeader contentType = httpResponse.GetHeader<ContentTypeHeader>();
                if (contentType == null || this.IsContentXml(contentType))
                {
                    xDocument = XDocument.Parse(httpResponse.PayloadAsString());
                }
                if (xDocument == null)
                {
                    throw new NotSupportedException("The HTTP response is not understood by this implementation.");
                }
            }
            return xDocument;
        }

        protected virtual Boolean IsContentXml(ContentTypeHeader contentTypeHeader)
        {
            String contentFieldValue = contentTypeHeader.FieldValue;
            // The substring test is case-sensitive. "text/plain" and "application/atom+xml" pass,
            // while "application/json" and "Text/XML" fail.
            return contentFieldValue != null && (contentFieldValue.Contains("xml") || contentFieldValue.Contains("text"));
        }



        XDocument IConverter<HttpResponse, XDocument>.Convert(HttpResponse input)
        {
            return this.Convert(input);
        }
    }
}
