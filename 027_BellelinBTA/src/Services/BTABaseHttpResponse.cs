using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Container;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.IO.Container;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Services
{
    /// <summary>
    /// Wraps a <see cref="HttpResponse"/>.
    /// Includes parsed BTA specific properties in case of a healthy BTA response.
    /// </summary>
    public abstract class BTABaseHttpResponse
    {
        /// <summary>
        /// Creates a new instance of the <see cref="BTABaseHttpResponse"/> class.
        /// </summary>
        /// <param name="httpResponse">
        /// <see cref="HttpResponse"/> containing the actual BTA response.
        /// </param>
        public BTABaseHttpResponse(HttpResponse httpResponse)
        {
            // The response is stored first, because DetermineIsError and the XML document both
            // read it.
            HttpResponse = httpResponse;

            // The error state is decided in the constructor, so it is fixed before any parsed
            // result is requested.
            DetermineIsError();

            // The error parser only runs for error responses and gets the XML document, which can
            // be null when the payload was not XML.
            if (IsError)
                Error = ParserFactory.ErrorParser.Parse(ResponseXDocument);
        }

        /// <summary>
        /// The loaded flag lets a null document be cached too, so a failed or non-XML load is only
        /// attempted once.
        /// </summary>
        private Boolean _IsResponseXDocumentLoaded;
        private XDocument _ResponseXDocument;
        protected virtual XDocument ResponseXDocument
        {
            get
            {
                var httpResponse = HttpResponse;

                // The document is loaded lazily on first access.
                if ((this._ResponseXDocument == null) && (!_IsResponseXDocumentLoaded))
                {
                    _IsResponseXDocumentLoaded = true;

                    // A response that already contains an XDocument is used directly, without
                    // decoding the payload.
                    var responseXDocumentContainer = httpResponse as IContainer<XDocument>;
                    if (responseXDocumentContainer != null)
                    {
                        this._ResponseXDocument = responseXDocumentContainer.ContainedItem;
                    }
                    else if (httpResponse != null)
                    {
                        var contentTypeHeaderField = httpResponse.GetHeader<ContentTypeHeader>();
                        // The charset from the Content-Type header is used when present; otherwise
                        // the payload is decoded as UTF-8.
                        var charSetEncoding = contentTypeHeaderField?.GetEncoding() ?? Encoding.UTF8;

                        var contentType = contentTypeHeaderField?.FieldValue;
                        if (contentType != null)
                        {
                            // Only XML content types are parsed; any other content type leaves the
                            // document null.
                            if (contentType.Contains("application/xml") || contentType.Contains("text/xml"))
                            {
                                try
                                {
                                    var data = httpResponse.Payload;
                                    var dataString = charSetEncoding.GetString(data, 0, data.Length);
                                    // A payload that fails to parse leaves the document null, and
                                    // the exception is swallowed.
                                    this._ResponseXDocument = XDocument.Parse(dataString);
                                }
                                catch
                                {
                                    //Ignore message payload is probably not xml
                                }
                            }
                        }
                    }
                }
                return this._ResponseXDocument;
            }
        }

        private void DetermineIsError()
        {
            // A missing response always counts as an error.
            if (HttpResponse == null)
            {
                IsError = true;
                return;
            }

            var httpStatusCode = HttpResponse.StatusCode;

            if (httpStatusCode == StatusCodes.OK)
            {
                // A 200 is only a success when it holds an XML document with a root element and no
                // ERROR child element.
                IsError = ResponseXDocument == null || ResponseXDocument.Root == null || ResponseXDocument.Root.Element("ERROR") != null;
            }

            else if (httpStatusCode == StatusCodes.Forbidden)
            {
                //NGTISA-18997 : On some occasions (disabling firewall for some reason), the webserver/proxy returns a Http 403 Forbidden
                //this is an error but we want to handle it differently.
                IsError = true;
            }

            else
            {
                // Every status other than 200 counts as an error, whatever the body contains.
                IsError = true;
            }
        }

        /// <summary>
        /// Gets whether the actual BTA response contains an error.
        /// </summary>
        /// <value><b>True</b> of the actual BTA response contains an error, otherwise <b>false</b>.</value>
        public virtual Boolean IsError { get; protected set; }

        /// <summary>
        /// Gets the <see cref="Error"/> contained within the actual BTA response.
        /// </summary>
        /// <value>The <see cref="Error"/> contained within the actual BTA response.</value>
        public virtual Error Error { get; protected set; }

        /// <summary>
        /// Gets the <see cref="HttpResponse"/> containing the actual BTA response.
        /// </summary>
        /// <value>The <see cref="HttpResponse"/> containing the actual BTA response.</value>
        public virtual HttpResponse HttpResponse { get; private set; }
    }

    /// <summary>
    /// Wraps a <see cref="HttpResponse"/>.
    /// Includes parsed specific properties in case of a healthy response.
    /// </summary>
    /// <typeparam name="T">
    /// Type containing the parsed properties.
    /// </typeparam>
    public abstract class BTABaseHttpResponse<T> : BTABaseHttpResponse where T : BaseBTAResponse, new()
    {
        /// <summary>
        /// Creates a new instance of the <see cref="BTABaseHttpResponse{T}"/> class.
        /// </summary>
        /// <param name="httpResponse">
        /// <see cref="HttpResponse"/> containing the actual BTA response.
        /// </param>
        public BTABaseHttpResponse(HttpResponse httpResponse) : base(httpResponse)
        {
        }

        /// <summary>
        /// The parsed flag lets the result be computed at most once, even when it stays null.
        /// </summary>
        private Boolean _IsParsed;
        private T _BTAResponse;
        /// <summary>
        /// Gets the parsed values contained within the actual response.
        /// </summary>
        /// <value>
        /// The parsed values contained within the actual response.
        /// </value>
        public virtual T BTAResponse
        {
            get
            {
                // Parsing happens on first read; for an error response nothing is parsed and the
                // getter returns null.
                if (!_IsParsed)
                    ParseResponse();

                return _BTAResponse;
            }
            protected set
            {
                _BTAResponse = value;
                // Setting a value marks it as parsed, so a value set by a subclass is never
                // overwritten by parsing.
                _IsParsed = true;
            }
        }

        protected void ParseResponse()
        {
            // Error responses are never parsed into T, so the parsed flag stays false for them and
            // this check runs again on each read.
            if (!IsError && !_IsParsed)
            {
                var responseInstance = new T();
                // The parsed result is built from the cached XML document, which was already
                // loaded while the error state was determined.
                responseInstance.Parse(this.ResponseXDocument);
                this.BTAResponse = responseInstance;
            }
        }
    }
}
