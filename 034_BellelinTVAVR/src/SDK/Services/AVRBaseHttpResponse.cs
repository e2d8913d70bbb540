/*
 * Wraps an HTTP response from the AVR service and decides at construction whether it is an error.
 * Only a 200 OK whose payload parses as XML with a root element counts as a success; a null
 * response or any other status is an error. The XML is decoded and parsed lazily, once, and the
 * generic subclass turns it into a model of type T on the first read of AVRResponse.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.AVR.SDK.Model;
using System.Text;
using System.Xml.Linq;

namespace Bellelin.TV.AVR.SDK.Services
{
    /// <summary>
    /// Represents the base for an AVR Http Response
    /// </summary>
    public abstract class AVRBaseHttpResponse
    {
        private readonly HttpResponse _HttpResponse;

        /// <summary>
        /// Gets the HttpResponse
        /// </summary>
        public virtual HttpResponse HttpResponse
        {
            get { return _HttpResponse; }
        }
        public AVRBaseHttpResponse(HttpResponse httpResponse)
        {
            _HttpResponse = httpResponse;
            // This runs in the constructor, so for an OK response the payload is already parsed
            // into ResponseXDocument before the constructor returns.
            this.DetermineIsError();
        }

        #region HttpResponse Properties and Members

        /// <summary>
        /// Together these cache the parsed payload: the flag records that loading was attempted,
        /// and the document holds the result or null.
        /// </summary>
        bool _IsResponseXDocumentLoaded;
        XDocument _ResponseXDocument;

        /// <summary>
        /// Gets the ResponseXDocument
        /// </summary>
        protected XDocument ResponseXDocument
        {
            get
            {
                var httpResponse = this.HttpResponse;
                if (_ResponseXDocument == null && !_IsResponseXDocumentLoaded)
                {
                    // The flag is set before parsing, so a missing header or a parse failure is
                    // not retried on later reads, and the document then stays null.
                    _IsResponseXDocumentLoaded = true;

                    if (httpResponse != null)
                    {
                        var contentType = httpResponse.GetHeader<ContentTypeHeader>();
                        // Without a Content-Type header the payload is never decoded, which leaves
                        // the document null and marks an OK response as an error.
                        if (contentType != null)
                        {
                            var value = contentType.FieldValue;

                            var encoding = contentType?.GetEncoding();
                            // A header with no usable charset falls back to UTF-8.
                            if (encoding == null)
                                encoding = Encoding.UTF8;

                            var encodingValue = encoding;

                            try
                            {
                                string responseString = encodingValue.GetString(httpResponse.Payload, 0, httpResponse.Payload.Length);
                                this._ResponseXDocument = XDocument.Parse(responseString);
                            }
                            catch
                            {
                                //do nothing as _ResponseXDocument is still null
                            }
                        }
                    }
                }

                return _ResponseXDocument;
            }
        }

        #endregion

        #region Is Error Properties and Members

        void DetermineIsError()
        {
            if (this.HttpResponse == null)
            {
                IsError = true;
                return;
            }

            StatusCode statusCode = this.HttpResponse.StatusCode;
            // Status codes are compared by reference against the shared StatusCodes instances.
            if (ReferenceEquals(statusCode, StatusCodes.OK))
            {
                this.IsError = this.ResponseXDocument == null || this.ResponseXDocument.Root == null;
                return;
            }
            if (ReferenceEquals(statusCode, StatusCodes.Forbidden))
            {
                IsError = true;
                return;
            }

            // Forbidden and every other status that is not OK end up as errors.
            IsError = true;
            return;
        }

        /// <summary>
        /// Gets a boolean value indicating whether the current API response is in error
        /// </summary>
        public bool IsError { get; protected set; }

        #endregion

        #region Error Properties and Members

        /// <summary>
        /// Gets the Error
        /// </summary>
        public Error Error { get; protected set; }

        #endregion
    }

    /// <summary>
    /// Represents an AVR Http Response
    /// </summary>
    /// <typeparam name="T">The type of the Model</typeparam>
    public abstract class AVRBaseHttpResponse<T> : AVRBaseHttpResponse
        where T : BaseAVRResponse, new()
    {
        public AVRBaseHttpResponse(HttpResponse httpResponse)
            : base(httpResponse)
        {

        }

        #region AVRResponse Properties and Members

        bool _IsParsed;

        T _AVRResponse;
        /// <summary>
        /// Gets a strongly-typed Response
        /// </summary>
        public virtual T AVRResponse
        {
            get
            {
                // While IsError is true, ParseResponse does nothing, so _IsParsed stays false and
                // this getter returns null.
                if (!_IsParsed)
                {
                    ParseResponse();
                }

                return _AVRResponse;
            }
            protected set
            {
                _AVRResponse = value;
                _IsParsed = true;
            }
        }

        /// <summary>
        /// Parses the response
        /// </summary>
        protected void ParseResponse()
        {
            // T.Parse receives the document built above. The setter then stores the result and
            // sets _IsParsed, so parsing happens only once.
            if (!this.IsError && !_IsParsed)
            {
                var response = new T();
                response.Parse(this.ResponseXDocument);

                this.AVRResponse = response;
            }
        }

        #endregion
    }
}
