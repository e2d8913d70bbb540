/*
 * Builds a request with the given method and URI and an Accept header asking for text/xml. Both
 * kinds of request that EPGService sends are created here, so changing the header here affects
 * both.
 */
using Bellelin.Core.HTTP1_1;
using System;

namespace Bellelin.TVCDN.SDK.Services
{
    internal static class RequestFactory
    {
        public static HttpRequest CreateRequest(RequestMethod requestMethod, Uri resourceUri)
        {
            HttpRequest request = new HttpRequest()
            {
                RequestMethod = requestMethod,
                Uri = resourceUri,
            };

            // The Accept header is added after the object initializer because the Headers
            // collection is filled through Add.
            request.Headers.Add(new AcceptHeader() {  FieldValue = System.Net.Mime.MediaTypeNames.Text.Xml });

            return request;
        }
    }
}
