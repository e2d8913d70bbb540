/*
 * Parses an HTTP response body as an XML document, but only when the response carries a
 * Content-Type header whose value contains "text/xml"; otherwise the result is null.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using System.Text;
using System.Xml.Linq;

namespace Bellelin.TVCDN.SDK.Converters
{
    /// <summary>
    /// Represents a convertor that converts an <see cref="HttpResponse"/> to a <see cref="XDocument"/> instance.
    /// </summary>
    public class HttpResponseToXDocumentConverter : IConverter<HttpResponse, XDocument>
    {
        #region Protected methods

        protected virtual XDocument Parse(HttpResponse httpResponse)
        {
            XDocument root = null;
            if (httpResponse != null)
            {
                ContentTypeHeader contentTypeHeader = httpResponse.GetHeader<ContentTypeHeader>();
                // A type such as "application/xml" does not contain "text/xml", so that response
                // yields null rather than a document. Malformed XML in a matching response makes
                // XDocument.Parse throw.
                if (contentTypeHeader != null && IsContentXml(contentTypeHeader))
                {
                    root = XDocument.Parse(httpResponse.PayloadAsString());
                }
            }

            return root;
        }

        protected virtual bool IsContentXml(ContentTypeHeader contentTypeHeader)
        {
            string mimeType = contentTypeHeader.FieldValue;
            Encoding encoding = contentTypeHeader?.GetEncoding() ?? Encoding.UTF8;

            return mimeType != null && mimeType.Contains("text/xml");
        }
        #endregion

        #region IConverter members

        XDocument IConverter<HttpResponse, XDocument>.Convert(HttpResponse input)
        {
            return Parse(input);
        }
        #endregion
    }
}
