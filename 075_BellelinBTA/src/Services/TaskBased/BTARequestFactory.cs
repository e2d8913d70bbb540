/*
 * Turns a service call into an HttpRequest: the parameters' query string and the provided base URI
 * form the address, non-empty body text becomes a UTF-8 payload, and geolocation and cache
 * settings become headers. One shared instance is created, and services reach it through
 * IRequestFactory.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.HTTP;

namespace Bellelin.BTA.Services.TaskBased
{
  internal class BTARequestFactory : IRequestFactory
  {
    private BTARequestFactory()
    {
    }

    /// <summary>
    /// Singleton instance of BTARequestFactory.
    /// </summary>
    public static readonly BTARequestFactory Instance =
      new BTARequestFactory();

    /// <summary>
    /// The URI task is started first and awaited last, so the base-URI lookup can be in progress
    /// while the body and headers are filled in; Uri is assigned only after it completes.
    /// </summary>
    async Task<HttpRequest> IRequestFactory.CreateRequest(RequestMethod requestMethod,
      IValueProvider<Uri> baseUriProvider, String relativeUri, BTARequestParameters requestParameters,
      String contentSubType, CancellationToken? cancellationToken)
    {
      var uriTask = BuildUri(baseUriProvider, relativeUri, requestParameters, cancellationToken);

      var request = new HttpRequest() { RequestMethod = requestMethod, Headers = new List<HttpHeader>() };

      var body = requestParameters.ToBodyString();
      // An empty body string leaves the request with no payload and no Content-Type header.
      if (body.Length > 0)
      {
        PopulateBodyString(request, requestParameters.ToBodyString(), contentSubType);
      }

      if (requestParameters.Geolocation != null)
      {
        PopulateGeoHeader(request, requestParameters.Geolocation);
      }

      var cacheControlledRequest = requestParameters as ICacheControllingRequest;
      if (cacheControlledRequest != null)
      {
        this.SetCachePolicy(request, cacheControlledRequest);
      }

      var uri = await uriTask.ConfigureAwait(false);

      request.Uri = uri;
      return request;
    }

    private async Task<Uri> BuildUri(IValueProvider<Uri> baseUriProvider, String relativeUri,
      BTARequestParameters requestParameters, CancellationToken? cancellationToken)
    {
      var parameters = requestParameters?.ToQueryString();
      var parameterSuffix = String.IsNullOrEmpty(parameters) ? String.Empty : "?" + parameters;
      var baseUri = await baseUriProvider.GetValue(cancellationToken).ConfigureAwait(false);

      return new Uri(baseUri, relativeUri + parameterSuffix);
    }

    private void PopulateBodyString(HttpRequest request, String payload, String contentSubType)
    {
      var encoding = Encoding.UTF8;
      request.Payload = encoding.GetBytes(payload);

      var contentTypeHeader = request.GetHeader<ContentTypeHeader>();
      if (contentTypeHeader == null)
      {
        contentTypeHeader = new ContentTypeHeader();
        request.Headers.Add(contentTypeHeader);
      }

      // Any existing media-type parameters are kept and charset is appended, so subtype xml yields
      // application/xml; charset=utf-8.
      contentTypeHeader.MediaType.Type = "application";
      contentTypeHeader.MediaType.SubType = contentSubType;
      var parameters = new List<Tuple<String, String>>();
      if (contentTypeHeader.MediaType.Parameters != null)
      {
        parameters.AddRange(contentTypeHeader.MediaType.Parameters);
      }
      parameters.Add(new Tuple<String, String>("charset", encoding.WebName));
      contentTypeHeader.MediaType.Parameters = parameters;
    }

    private void PopulateGeoHeader(HttpRequest request, Geolocation geolocation)
    {
      var geoHeader = request.GetHeader<GeolocationHeader>();
      if (geoHeader == null)
      {
        geoHeader = new GeolocationHeader();
        request.Headers.Add(geoHeader);
      }
      geoHeader.Geolocation = geolocation;
    }

    private void SetCachePolicy(HttpRequest request, ICacheControllingRequest cacheControllingRequest)
    {
      if (cacheControllingRequest.MaximumAge != null)
      {
        var cacheHeader = new CacheControlRequestHeader();
        // The cast drops fractional seconds, so a maximum age of 90.7 seconds becomes max-age 90;
        // no header is added when MaximumAge is null.
        cacheHeader.MaxAge = new DeltaSeconds() { Value = (UInt32)cacheControllingRequest.MaximumAge.Value.TotalSeconds };
        request.Headers.Add(cacheHeader);
      }
    }
  }
}
