/*
 * Builds a bare request with the given method and URI and an Accept header for text/xml, which
 * fits the XML bodies the converters parse.
 */
using Bellelin.Core.HTTP1_1;
using System;

namespace Bellelin.TVCDN.SDK.Services
{
	internal static class RequestFactory
	{
		public static HttpRequest CreateRequest(RequestMethod requestMethod, Uri resourceUri)
		{
			var request = new HttpRequest();
			request.RequestMethod = requestMethod;
			request.Uri = resourceUri;
			request.Headers.Add(new AcceptHeader { FieldValue = "text/xml" });

			return request;
		}
	}
}
