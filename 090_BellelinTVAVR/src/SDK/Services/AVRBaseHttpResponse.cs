/*
 * Wraps a raw HttpResponse and classifies it as success or error when it is constructed. The
 * constructor stores the response and immediately runs DetermineIsError. For status OK, that step
 * forces the lazy XML decode of the payload; any other status, or a missing response, is an error.
 * The decoded XDocument is cached, and a flag makes sure decoding is tried at most once, even when
 * it fails. The generic subclass adds a second lazy step: it builds a T from that document on the
 * first read of AVRResponse, and only when IsError is false.
 */
using System.Xml.Linq;

using Bellelin.Core.HTTP1_1;

using Bellelin.TV.AVR.SDK.Model;
using System.Text;

namespace Bellelin.TV.AVR.SDK.Services
{
    public abstract class AVRBaseHttpResponse
    {
        private readonly HttpResponse _HttpResponse;

        /// <summary>
        /// This flag is set before the decode attempt, so a failed decode leaves the document null
        /// and later reads do not retry.
        /// </summary>
        private bool _IsResponseXDocumentLoaded;

        private XDocument _ResponseXDocument;

        public AVRBaseHttpResponse(HttpResponse httpResponse)
        {
            _HttpResponse = httpResponse;
            DetermineIsError();
        }

        public virtual HttpResponse HttpResponse => _HttpResponse;

        protected XDocument ResponseXDocument
        {
            get
            {
                HttpResponse httpResponse = HttpResponse;

                if (_ResponseXDocument == null && !_IsResponseXDocumentLoaded)
                {
                    _IsResponseXDocumentLoaded = true;

                    if (httpResponse != null)
                    {
                        // Without a Content-Type header the payload is never decoded, so a 200
                        // response lacking that header is classed as an error.
                        ContentTypeHeader contentTypeHeader = httpResponse.GetHeader<ContentTypeHeader>();

                        if (contentTypeHeader != null)
                        {
                            string contentType = contentTypeHeader.FieldValue;



                            // The charset comes from the header when GetEncoding yields one;
                            // otherwise UTF-8 is used.
                            Encoding responseXDocumentEncoding = contentTypeHeader?.GetEncoding() ?? Encoding.UTF8;

                            // Any exception while decoding or parsing, including one from a null
                            // payload, is swallowed and leaves the document null.
                            try
                            {
                                byte[] payloadBytes = httpResponse.Payload;

                                string responseXDocumentString = responseXDocumentEncoding.GetString(payloadBytes, 0, payloadBytes.Length);

                                _ResponseXDocument = XDocument.Parse(responseXDocumentString);
                            }
                            catch
                            {
                            }
                        }
                    }
                }

                return _ResponseXDocument;
            }
        }


        private void DetermineIsError()
        {
            if (this.HttpResponse == null)
            {
                IsError = true;
            }
            else
            {
                StatusCode statusCode = this.HttpResponse.StatusCode;

                // Status 200 counts as success only if the payload parsed into a document with a
                // root element.
                if (statusCode == Bellelin.Core.HTTP1_1.StatusCodes.OK)
                {
                    IsError = ResponseXDocument == null || ResponseXDocument.Root == null;
                }
                else if (statusCode == Bellelin.Core.HTTP1_1.StatusCodes.Forbidden)
                {
                    IsError = true;
                }
                else
                {
                    IsError = true;
                }
            }
        }

        public bool IsError 
        { 
            get; 
            protected set;
        }

        public Error Error 
        { 
            get; 
            protected set;
        }
    }

    public abstract class AVRBaseHttpResponse<T> : AVRBaseHttpResponse where T : BaseAVRResponse, new()
    { 
        private bool _IsParsed;

        private T _AVRResponse;

        public AVRBaseHttpResponse(HttpResponse httpResponse) : base(httpResponse)
        {

        }

        /// <summary>
        /// After an error, _IsParsed stays false. Each read then rechecks IsError and returns null,
        /// the default for a BaseAVRResponse type.
        /// </summary>
        public virtual T AVRResponse
        {
            get 
            {
                if (!_IsParsed)
                {
                    ParseResponse();
                }

                return _AVRResponse;
            }
            // Setting the value directly also marks it as parsed, so a later read will not replace
            // it by parsing.
            protected set 
            { 
                _AVRResponse = value;
                _IsParsed = true;
            }
        }

        protected void ParseResponse()
        {
            if (!IsError)
            {
                if (!_IsParsed)
                {
                    // T is created through the new() constraint and fills itself from the cached
                    // document.
                    T avrResponse = new T();

                    avrResponse.Parse(ResponseXDocument);
                    AVRResponse = avrResponse;
                }
            }
        }
    }
}
