using Bellelin.Core.HTTP1_1;
using System;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Model.Responses
{
    /// <summary>
    /// Base for Responses
    /// </summary>
    public class BaseHttpResponse
    {
        #region Properties

        /// <summary>
        /// The document that holds the parsed Response information
        /// </summary>
        protected virtual XDocument ResponseXDocument
        {
            get
            {
                // Read through the virtual property, so an override can supply the response.
                HttpResponse response = HttpResponse;

                // Lazy loading, hold off loading the document until somebody needs it.
                if (_ResponseXDocument == null && !_IsResponseXDocumentLoaded)
                {
                    // The flag is set before parsing. If XDocument.Parse throws, later reads
                    // return null instead of parsing again.
                    _IsResponseXDocumentLoaded = true;

                    // Always true for instances built by the constructor, which rejects null. It
                    // only matters when HttpResponse is overridden.
                    if (response != null)
                    {
                        string responseString = response.PayloadAsString();
                        _ResponseXDocument = XDocument.Parse(responseString);
                    }
                }

                return _ResponseXDocument;
            }
        }

        /// <summary>
        /// The original HttpResponse
        /// </summary>
        public virtual HttpResponse HttpResponse
        {
            get { return _HttpResponse; }
        }

        /// <summary>
        /// Informs about the quality of the HttpResponse received.
        /// 
        /// If the HttpResponse was not received or the StatusCode was not successful, this Boolean property informs about an error.
        /// </summary>
        public virtual Boolean IsError
        {
            get
            {
                // Defaults to error, so a missing response counts as a failure.
                Boolean isError = true;

                HttpResponse httpResponse = HttpResponse;
                if (httpResponse != null)
                {
                    // Calculate the IsError based on the StatusCode of the HttpResponse
                    isError = httpResponse.StatusCode.GetClass() != StatusCodeClass.Successful;
                }
                return isError;
            }
        }

        #endregion


        #region Constructors

        /// <summary>
        /// Construct an instance using an HttpResponse
        /// </summary>
        /// <param name="response"></param>
        public BaseHttpResponse(HttpResponse response)
        {
            // Rejected here so the lazy getters can rely on a response being present.
            if (response == null)
            {
                throw new ArgumentNullException("response");
            }

            // Set HttpResponse
            _HttpResponse = response;
        }

        #endregion


        #region Fields

        private Boolean _IsResponseXDocumentLoaded = false;                              // Determine if document has been lazy loaded
        private XDocument _ResponseXDocument = null;
        private readonly HttpResponse _HttpResponse = null;

        #endregion

    }
}
