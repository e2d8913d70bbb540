/*
 * Wraps an HTTP response and derives two things from it: whether its status counts as an error,
 * and an XML document parsed from the payload on first request. The document is built at most
 * once. The result is cached for every later read, and that includes a null caused by a missing
 * Content-Type header, a non-XML content type or a failed parse.
 */
using System;
using System.Text;
using System.Xml.Linq;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.Sports.SDK.Model.Responses
{
	public class BaseHttpResponse
	{
		/// <summary>
		/// Set only in the constructor, which rejects null.
		/// </summary>
		private readonly HttpResponse	    _HttpResponse;
        /// <summary>
        /// Set before parsing starts, so a skipped or failed parse is not retried on later reads.
        /// </summary>
        private Boolean                     _IsResponseXDocumentLoaded;
        private XDocument                   _ResponseXDocument;

		public BaseHttpResponse( HttpResponse response )
		{
		    if ( response == null )
		    {
		        throw new ArgumentNullException( nameof( response ) );
		    }

		    _HttpResponse = response;
		}

		public virtual HttpResponse HttpResponse
		{
			get { return _HttpResponse; }
		}

        /// <summary>
        /// Any status class other than Successful, such as a 404, makes this true. A null response
        /// also counts as an error, which can only happen through an override of HttpResponse.
        /// </summary>
        public virtual Boolean IsError
        {
            get
            {
                var result = true;
                var response = HttpResponse;

                if ( response != null )
                {
                    result = ( response.StatusCode.GetClass() != StatusCodeClass.Successful );
                }

                return result;
            }
        }

        protected XDocument ResponseXDocument
        {
            get
            {
                HttpResponse response = this.HttpResponse;

                if ( ( this._ResponseXDocument == null ) && !this._IsResponseXDocumentLoaded )
                {
                    this._IsResponseXDocumentLoaded = true;

                    ContentTypeHeader contentTypeHeader = ( response != null ) ? response.GetHeader<ContentTypeHeader>() : null;

                    if ( contentTypeHeader != null )
                    {
                        String contentTypeValue   = contentTypeHeader.FieldValue;
                        Encoding responseEncoding = contentTypeHeader.GetEncoding() ?? Encoding.UTF8;

                        // Contains is a substring test, so "text/xml; charset=utf-8" qualifies
                        // while "application/xml" does not.
                        if ( ( contentTypeValue != null ) && contentTypeValue.Contains( "text/xml" ) )
                        {
                            try
                            {
                                String payload = ( response != null ) ? response.PayloadAsString() : null;

                                // On any exception from reading or parsing the payload, the cached
                                // document stays null.
                                this._ResponseXDocument = XDocument.Parse( payload );
                            }
                            catch
                            {
                                // Ignored.
                            }
                        }
                    }
                }

                return this._ResponseXDocument;
            }
        }
    }
}
