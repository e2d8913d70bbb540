/*
 * Turns an HTTP response into an XDocument when its content type looks like XML or text, through
 * the single shared Instance.
 */
using System;
using System.Xml.Linq;

using Bellelin.Core.HTTP1_1;

namespace Bellelin.TVCDN.SDK.Converters
{
	internal class HttpResponseToXDocumentConverter : ConverterBase< HttpResponse, XDocument >
	{
		public	static	readonly	HttpResponseToXDocumentConverter 			Instance	=new HttpResponseToXDocumentConverter() ;

		private HttpResponseToXDocumentConverter()
		{
		}

		protected override XDocument Convert( HttpResponse httpResponse )
		{
			XDocument	result	=null ;

			if	( httpResponse != null )
			{
				ContentTypeHeader	contentTypeHeader	=httpResponse.GetHeader< ContentTypeHeader >() ;
				// A missing Content-Type header is treated as XML. A malformed payload makes
				// XDocument.Parse throw, and any other content type ends in NotSupportedException.
				if	( contentTypeHeader == null || IsContentXml( contentTypeHeader ) )
					result	=XDocument.Parse( httpResponse.PayloadAsString() ) ;

				if	( result == null )
					throw new NotSupportedException( "The HTTP response is not understood by this implementation." ) ;	
			}

			return	result ;
		}

		protected virtual bool IsContentXml( ContentTypeHeader contentTypeHeader )
		{
			string	contentType	=contentTypeHeader.FieldValue ;

			// Case-sensitive substring test: application/xml and text/plain pass, while
			// application/json and Application/XML do not.
			return	contentType != null && ( contentType.Contains( "xml" ) || contentType.Contains( "text" ) ) ;
		}
	}
}
