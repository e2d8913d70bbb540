/*
 * Converts HTTP responses into broker result objects. One conversion parses XML into a
 * ResponseGetAvailableBrokerVersions, and the other takes a string from the response. In both, a
 * null source or a status outside the Successful class leaves the response null, and Result then
 * reports that as an error. The flag passed to the constructor decides whether the result also
 * keeps the source HttpResponse.
 */
using System;
using System.Text;

using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;

using Bellelin.TVCDN.SDK.Services.Broker.TaskBased;

using Bellelin.TVCDN.SDK.Converters;
using Bellelin.TVCDN.SDK.Model.Responses;

namespace Bellelin.TV.BrokerCDN.SDK.Services.BrokerService
{
  internal class HttpResponseToBrokerResultConverter : IConverter<HttpResponse, IResult<ResponseGetAvailableBrokerVersions>>, IConverter<HttpResponse, IResult<string>>
  {
    /// <summary>
    /// Set only in the constructor. When true, Convert returns the variants that keep the source
    /// HttpResponse.
    /// </summary>
    private bool _ExposeOriginatingHttpResponse;

    public HttpResponseToBrokerResultConverter(bool exposeOriginatingHttpResponse = false)
    {
        _ExposeOriginatingHttpResponse = exposeOriginatingHttpResponse;
    }

    #region IConverter Implementation
    IResult<Bellelin.TVCDN.SDK.Model.Responses.ResponseGetAvailableBrokerVersions> IConverter<HttpResponse, IResult<Bellelin.TVCDN.SDK.Model.Responses.ResponseGetAvailableBrokerVersions>>.Convert(HttpResponse source)
    {
      Bellelin.TVCDN.SDK.Model.Responses.ResponseGetAvailableBrokerVersions response = null;
      if (null != source)
      {
        StatusCode httpStatusCode = source.StatusCode;
        StatusCodeClass httpStatusCodeClass = httpStatusCode.GetClass();
        if (httpStatusCodeClass == StatusCodeClass.Successful)
        {
          // The body is parsed to an XDocument through the shared converter instance, via its
          // explicit interface.
          var responseXDocument = ((IConverter<HttpResponse, System.Xml.Linq.XDocument>)HttpResponseToXDocumentConverter.Instance).Convert(source);
          response = new Bellelin.TVCDN.SDK.Model.Responses.ResponseGetAvailableBrokerVersions();
          // The model object fills itself in from the parsed document.
          response.Convert(responseXDocument);
        }
      }


      IResult <Bellelin.TVCDN.SDK.Model.Responses.ResponseGetAvailableBrokerVersions> result;
      if ( !_ExposeOriginatingHttpResponse )
      {
        result = new Bellelin.TVCDN.SDK.Services.Broker.GetAvailableBrokerVersionsResult(response);
        return result;
      }

      // If source is null here, the base constructor throws ArgumentNullException instead of
      // returning an error result.
      result = new Bellelin.TVCDN.SDK.Services.Broker.GetAvailableBrokerVersionsResultContainingRelatedHttpResponse(response, source);
      return result;
    }


    IResult<string> IConverter<HttpResponse, IResult<string>>.Convert(HttpResponse source)
    {
      string response = null;
      if (null != source)
      {
        StatusCode httpStatusCode = source.StatusCode;
        StatusCodeClass httpStatusCodeClass = httpStatusCode.GetClass();
        if (httpStatusCodeClass == StatusCodeClass.Successful)
        {
          // The document text is whatever HttpResponse.ToString produces for a successful
          // response.
          response = source.ToString();
        }
      }


      IResult<string> result;
      if( !_ExposeOriginatingHttpResponse)
      {
        result = new GetBrokerDocumentResult(response);
        return result;
      }

      // As in the versions conversion, a null source makes this constructor throw.
      result = new GetBrokerDocumentResultContainingRelatedHttpResponse(response, source);
      return result;
    }
    #endregion IConverter Implementation
  }
}
