/*
 * Wraps an HTTP response and decides at construction whether it is an error. A response counts as
 * successful only when it exists, has status OK and its payload parses as XML with a root element.
 * For OK responses the XML is therefore loaded during construction and cached, and subclasses read
 * that cached document through ResponseXDocument.
 */
using System.Text;
using System.Xml.Linq;

namespace Bellelin.TV.AppRating.Services
{
    using Bellelin.Core.HTTP1_1;

    public abstract class BaseHttpResponse
    {
        #region Properties

        private readonly HttpResponse _HttpResponse;

        private bool _IsResponseXDocumentLoaded;

        private XDocument _ResponseXDocument;

        public virtual HttpResponse HttpResponse { get => _HttpResponse; }

        public virtual bool IsError { get; protected set; }

        /// <summary>
        /// Loads at most once: the flag is set before parsing, so a missing Content-Type header or
        /// a payload that fails to parse leaves the document null with no retry.
        /// </summary>
        protected virtual XDocument ResponseXDocument
        {
            get
            {
                HttpResponse response = HttpResponse;
                if (_ResponseXDocument == null && !_IsResponseXDocumentLoaded)
                {
                    _IsResponseXDocumentLoaded = true;
                    if (response != null)
                    {
                        ContentTypeHeader contentTypeHeader = response.GetHeader<ContentTypeHeader>();
                        // Without a Content-Type header the payload is never parsed, so an OK
                        // response becomes an error.
                        if (contentTypeHeader != null)
                        {
                            string encodingName = contentTypeHeader.FieldValue;
                            if (contentTypeHeader?.GetEncoding() == null)
                                Encoding.UTF8.ToString();

                            try
                            {
                                // Parse errors are swallowed; the resulting null document marks an
                                // OK response as an error.
                                _ResponseXDocument = XDocument.Parse(response.PayloadAsString());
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

        #endregion Properties

        #region Constructors

        public BaseHttpResponse(HttpResponse httpResponse)
        {
            _HttpResponse = httpResponse;
            DetermineIsError();
        }

        #endregion Constructors

        #region Methods

        private void DetermineIsError()
        {
            if (HttpResponse == null)
            {
                IsError = true;
            }
            else
            {
                if (HttpResponse.StatusCode == StatusCodes.OK)
                {
                    IsError = ResponseXDocument == null || ResponseXDocument.Root == null;
                }
                else
                {
                    IsError = true;
                }
            }
        }

        #endregion Methods
    }
}
