/*
 * Builds the HTTP request sent to the D2GO URL Provider. The request object is serialized to JSON
 * text, encoded as UTF-8 bytes and sent as the payload. The endpoint comes from an injected
 * provider and is read again on every conversion. Method, HTTP version and content type come from
 * the URL Provider entry of ServiceDescription, and Content-Length is computed from the encoded
 * payload.
 */
using System;
using System.Text;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers;
using Bellelin.Core.Serialization;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Http.HttpHeaders;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Http.ServiceDescription;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using SELTEREL.JSON;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Conversion.Http.UrlProvider
{
    /// <summary>
    /// Converts a GetDownloadUrlRequest to a HttpRequest for use in the D2GO URL Provider API
    /// </summary>
    internal class GetDownloadUrlRequestToHttpRequestConverter : BaseConverter
    <
        GetDownloadUrlRequest,
        HttpRequest
    >
    {
        #region  Fields

        /// <summary>
        /// Turns the request object into a JSON value; Convert stringifies that value to produce
        /// the payload text.
        /// </summary>
        private readonly ISerializer<GetDownloadUrlRequest, IJsonValue> _GetDownloadUrlRequestJsonSerializer;
        /// <summary>
        /// Read afresh on each Convert call, so a change of endpoint is picked up by the next
        /// request; a null value makes Convert return null.
        /// </summary>
        private readonly IValueProvider<Uri> _UrlProviderEndPointValueProvider;

        #endregion


        #region  Construction

        /// <summary>
        /// Initializes a new instance of the GetDownloadUrlRequestToHttpRequestConverter class
        /// </summary>
        public GetDownloadUrlRequestToHttpRequestConverter
        (
            ISerializer<GetDownloadUrlRequest, IJsonValue> getDownloadUrlRequestJsonSerializer,
            IValueProvider<Uri> urlProviderEndPointValueProvider
        )
        {
            // Both dependencies are checked here so that Convert can use them without null checks
            // of its own.
            if (getDownloadUrlRequestJsonSerializer == null)
                throw new ArgumentNullException(nameof(getDownloadUrlRequestJsonSerializer));
            if (urlProviderEndPointValueProvider == null)
                throw new ArgumentNullException(nameof(urlProviderEndPointValueProvider));

            _GetDownloadUrlRequestJsonSerializer = getDownloadUrlRequestJsonSerializer;
            _UrlProviderEndPointValueProvider = urlProviderEndPointValueProvider;
        }

        #endregion

        #region Overrides of BaseConverter<GetDownloadUrlRequest,HttpRequest>

        /// <summary>
        /// Does the actual conversion of the source
        /// </summary>
        protected override HttpRequest Convert(GetDownloadUrlRequest source)
        {
            if (source == null)
                throw new ArgumentNullException(nameof(source));

            // A null source has already thrown by this point; a missing endpoint does not throw,
            // it only leads to a null result below.
            var urlProviderEndPoint = _UrlProviderEndPointValueProvider.GetValue();
            // When the provider yields no endpoint, no request is built and the caller receives
            // null instead of an exception.
            if (urlProviderEndPoint != null)
            {
                var request = new HttpRequest
                {
                    Uri = urlProviderEndPoint,
                    RequestMethod = ServiceDescription.EndpointDescriptions.D2GOURLProvider.RequestMethod,
                    Version = ServiceDescription.EndpointDescriptions.D2GOURLProvider.HttpVersion,
                    Payload = Encoding.UTF8.GetBytes(_GetDownloadUrlRequestJsonSerializer.Serialize(source).Stringify())
                };
                // Content-Length counts bytes of the UTF-8 payload, not characters: the JSON text
                // {"a":"é"} is 9 characters but 10 bytes, so the header reads 10.
                request.Headers.Add(new ContentLengthHeader((request.Payload.Length).ToString()));
                request.Headers.Add(new ContentTypeHeader(ServiceDescription.EndpointDescriptions.D2GOURLProvider.ConsumingMimeType));
                return request;
            }
            return null;
        }

        #endregion
    }
}
