/*
 * Adds XML parsing to HTTP responses. The converter inspects the content type header and wraps
 * matching responses in XMLHttpResponse, which forwards every HTTP property to the wrapped
 * response and parses the payload into an XDocument lazily on first access. The user agent plugs
 * this converter into the after-response intervention, so its callers receive the wrapped type.
 */
using System;
using System.Xml.Linq;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.TV.Application.HTTP.XML
{
    public class HttpResponseToXmlHttpResponseConverter : IConverter<HttpResponse, HttpResponse>
    {
        protected virtual HttpResponse Convert(HttpResponse source)
        {
            ContentTypeHeader contentTypeHeader = source.GetHeader<ContentTypeHeader>();
            var mediaType = contentTypeHeader?.MediaType.Value;
            // The match is a case-insensitive substring test, so text/xml, application/xml and
            // application/atom+xml all qualify. A missing header or media type yields null, which
            // means no conversion.
            if (mediaType!= null && mediaType.ToLower().Contains("xml"))
                return new XMLHttpResponse(source);
            else
                return null;
        }

        HttpResponse IConverter<HttpResponse, HttpResponse>.Convert(HttpResponse source)
        {
            return this.Convert(source);
        }
    }

    public class XMLHttpResponse : HttpResponse, IDecorator<HttpResponse>, IContainer<XDocument>
    {
        private XDocument _ContainedItem;

        public XMLHttpResponse(HttpResponse decoratedObject)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        public override HttpVersion Version
        {
            get => DecoratedObject.Version;
            set
            {
                if (DecoratedObject == null)
                    return;
                DecoratedObject.Version = value;
            }
        }

        public override StatusCode StatusCode
        {
            get => DecoratedObject.StatusCode;
            set
            {
                if (DecoratedObject == null)
                    return;
                DecoratedObject.StatusCode = value;
            }
        }

        public override System.Collections.Generic.IList<HttpHeader> Headers
        {
            get => DecoratedObject.Headers;
            set
            {
                if (DecoratedObject == null)
                    return;
                DecoratedObject.Headers = value;
            }
        }

        /// <summary>
        /// Reads and writes go straight to the wrapped response, so changing the payload after the
        /// document has been parsed does not refresh the cached document.
        /// </summary>
        public override byte[] Payload
        {
            get => DecoratedObject.Payload;
            set
            {
                if (DecoratedObject == null)
                    return;
                DecoratedObject.Payload = value;
            }
        }

        protected virtual XDocument ContainedItem
        {
            get
            {
                // Parsing happens at most once: IsParsed is set even when parsing fails or no
                // content type header exists, so a null result is cached and not retried.
                if (!IsParsed)
                    _ContainedItem = Parse();
                return _ContainedItem;
            }
        }

        protected virtual bool IsParsed
        {
            get;
            private set;
        }

        protected virtual XDocument Parse()
        {
            XDocument result = null;
            ContentTypeHeader contentTypeHeader = DecoratedObject.GetHeader<ContentTypeHeader>();
            if (contentTypeHeader != null)
            {
                var contentTypeEncoding = contentTypeHeader?.GetEncoding();
                // Uses the encoding reported by the content type header, or UTF-8 when that gives
                // null.
                var encoding = contentTypeEncoding ?? System.Text.Encoding.UTF8;

                try
                {
                    var tempPayload = Payload;
                    result = XDocument.Parse(encoding.GetString(tempPayload, 0, tempPayload.Length));
                }
                catch (Exception exception)
                {
                    // Any failure, including malformed XML, is routed to this hook, which does
                    // nothing by default; subclasses can override it to log or rethrow.
                    HandleParseException(exception);
                }
            }

            IsParsed = true;

            return result;
        }

        protected virtual void HandleParseException(Exception exception)
        {
        }

        protected virtual HttpResponse DecoratedObject { get; }
        HttpResponse IDecorator<HttpResponse>.DecoratedObject => DecoratedObject;
        XDocument IContainer<XDocument>.ContainedItem => ContainedItem;
    }

    /// <summary>
    /// Decorates an HTTP client so that its responses pass through the XML conversion handler.
    /// </summary>
    public class XMLResponseConvertingUserAgent : Bellelin.Core.HTTP.TaskBased.InterveningUserAgent
    {
        public XMLResponseConvertingUserAgent(Bellelin.Core.HTTP1_1.TaskBased.IHttpClient httpClientToDecorate)
        : base(httpClientToDecorate, new OnAfterHttpResponseConversionInterventionHandler(new HttpResponseToXmlHttpResponseConverter()))
        { }
    }
}
