using System;
using System.Xml.Linq;

using Bellelin.Core.HTTP1_1;

namespace Bellelin.TVBoot.SDK.Model.Responses
{
    /// <summary>
    /// Wraps an HTTP response and parses its body as XML only on first access.
    /// </summary>
    public class BaseHttpResponse
    {
        #region Properties

        /// <summary>
        /// Records that a load was attempted, so a null document is not reloaded on later reads.
        /// </summary>
        private bool _IsResponseXDocumentLoaded;

        private XDocument _ResponseXDocument;

        public BaseHttpResponse(HttpResponse response)
        {
            this.HttpResponse = response ?? throw new ArgumentNullException(nameof(response));
        }

        protected virtual XDocument ResponseXDocument
        {
            get
            {
                HttpResponse httpResponse = this.HttpResponse;

                // The flag is set before parsing, so if Parse throws, later reads return null
                // instead of retrying.
                if (this._ResponseXDocument == null &&
                    !this._IsResponseXDocumentLoaded)
                {
                    this._IsResponseXDocumentLoaded = true;

                    if (httpResponse != null)
                    {
                        string responseXml = httpResponse.PayloadAsString();
                        // Malformed XML makes XDocument.Parse throw here, on first read of the
                        // property.
                        this._ResponseXDocument = XDocument.Parse(responseXml);
                    }
                }

                return this._ResponseXDocument;
            }
        }

        /// <summary>
        /// Gets the wrapped <see cref="HttpResponse"/> which
        /// represents the underlying response processed into this
        /// instance of the
        /// <see cref="BaseHttpResponse{TResponse}"/> type.
        /// </summary>
        /// <value>
        /// The <see cref="HttpResponse"/> represents the
        /// underlying response processed into this instance of
        /// the <see cref="BaseHttpResponse{TResponse}"/> type.
        /// </value>
        public virtual HttpResponse HttpResponse { get; }

        /// <summary>
        /// Determines whether this instance contains the error.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance contains the error; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsError
        {
            get
            {
                // A missing response counts as an error.
                bool isError = true;

                HttpResponse httpResponse = this.HttpResponse;

                if (httpResponse != null)
                {
                    // Only the Successful status class counts; redirects and client or server
                    // errors all set IsError.
                    isError = (httpResponse.StatusCode.GetClass() != StatusCodeClass.Successful);
                }

                return isError;
            }
        }

        #endregion Properties
    }
}
