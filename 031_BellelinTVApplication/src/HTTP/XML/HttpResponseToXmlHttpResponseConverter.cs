/*
 * Wraps a response as an XMLHttpResponse when its Content-Type media type contains xml in any
 * letter case; any other response yields null.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using System;
using System.Text;

namespace Bellelin.TV.Application.HTTP.XML
{
	public class HttpResponseToXmlHttpResponseConverter : IConverter<HttpResponse, HttpResponse>
	{
		protected virtual HttpResponse Convert(HttpResponse source)
		{
			var mediaType = source.GetHeader<ContentTypeHeader>()?.MediaType.Value;
			// For example, application/atom+xml matches, while a missing Content-Type header gives
			// null.
			return mediaType != null && mediaType.ToLower().Contains("xml") ? new XMLHttpResponse(source) : null;
		}

		HttpResponse IConverter<HttpResponse, HttpResponse>.Convert(HttpResponse source)
		{
			return Convert(source);
		}
	}

}
