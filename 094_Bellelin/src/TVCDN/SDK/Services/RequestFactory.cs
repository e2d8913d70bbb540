/*
 * Creates an HttpRequest with the given method and URI, plus an Accept header taken from
 * ServiceDescription.
 */
using System;

using Bellelin.Core.HTTP1_1;

namespace Bellelin.TVCDN.SDK.Services
{
  static class RequestFactory
  {
    #region request factory
    public static HttpRequest CreateRequest(RequestMethod requestMethod, Uri resourceUri)
    {
      var request = new HttpRequest() { RequestMethod = requestMethod, Uri = resourceUri }; ;
      // This header is added to every request built here, whichever call it serves.
      request.Headers.Add(new AcceptHeader { FieldValue = Broker.ServiceDescription.ContentTypeXml });

      return request;
    }
    #endregion request factory  
  }
}
