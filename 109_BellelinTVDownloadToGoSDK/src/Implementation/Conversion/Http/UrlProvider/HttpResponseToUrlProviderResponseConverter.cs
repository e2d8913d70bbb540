/*
 * Turns the HTTP response of a download URL request into a GetDownloadUrlResponse holding either
 * success content or an error. A 200 response has its payload parsed as JSON and deserialized into
 * the download URL content. Other statuses map to shared error instances for standard HTTP codes
 * and for the SDK's own D2GO status codes. For 404, the geolocation failure code and the
 * concurrent download quota code, dedicated serializers turn the JSON bodies into richer error
 * objects. All serializers and the retry-after converter are injected once and checked for null in
 * the constructor.
 */
using System;
using System.IO;

using Bellelin.Core.Serialization;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;

using SELTEREL.JSON;

using D2GOStatusCodes = Bellelin.TV.DownloadToGo.SDK.Http.StatusCodes;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Conversion.Http.UrlProvider
{
    internal class HttpResponseToUrlProviderResponseConverter : BaseConverter<HttpResponse, GetDownloadUrlResponse>
    {
        #region field(s)
        /// <summary>
        /// Each serializer below turns a parsed JSON value into one response type: either the
        /// success content or one of the three error bodies that carry data.
        /// </summary>
        private ISerializer<GetDownloadUrlResponseContent, IJsonValue> _GetDownloadUrlResponseContentSerializer;
        private ISerializer<GetDownloadUrlNotFoundErrorResponse, IJsonValue> _NotFoundResponseJsonSerializer;
        private ISerializer<GetDownloadUrlGeoLocationCheckFailedErrorResponse, IJsonValue> _GeoLocationResponseJsonSerializer;
        private ISerializer<GetDownloadUrlConcurrentQuotaExceededErrorResponse, IJsonValue> _QuotaExceededResponseJsonSerializer;
        private IConverter<HttpResponse, RetryAfter> _HttpResponseToRetryAfterConverter;
        #endregion

        #region constructor(s)
        public HttpResponseToUrlProviderResponseConverter(
            ISerializer<GetDownloadUrlResponseContent, IJsonValue> getDownloadUrlResponseContentSerializer,
            ISerializer<GetDownloadUrlNotFoundErrorResponse, IJsonValue> notFoundResponseJsonSerializer,
            ISerializer<GetDownloadUrlGeoLocationCheckFailedErrorResponse, IJsonValue> geoLocationResponseJsonSerializer,
            ISerializer<GetDownloadUrlConcurrentQuotaExceededErrorResponse, IJsonValue> quotaExceededResponseJsonSerializer,
            IConverter<HttpResponse, RetryAfter> httpResponseToRetryAfterConverter)
        {
            _GetDownloadUrlResponseContentSerializer = getDownloadUrlResponseContentSerializer ??
                throw new System.ArgumentNullException(nameof(getDownloadUrlResponseContentSerializer));
            _NotFoundResponseJsonSerializer = notFoundResponseJsonSerializer ??
                throw new System.ArgumentNullException(nameof(notFoundResponseJsonSerializer));
            _GeoLocationResponseJsonSerializer = geoLocationResponseJsonSerializer ??
                throw new System.ArgumentNullException(nameof(geoLocationResponseJsonSerializer));
            _QuotaExceededResponseJsonSerializer = quotaExceededResponseJsonSerializer ??
                throw new System.ArgumentNullException(nameof(quotaExceededResponseJsonSerializer));
            _HttpResponseToRetryAfterConverter = httpResponseToRetryAfterConverter ??
                throw new System.ArgumentNullException(nameof(httpResponseToRetryAfterConverter));
        }
        #endregion

        /// <summary>
        /// A null response yields null rather than throwing; otherwise exactly one of the success
        /// or error branches fills the wrapper.
        /// </summary>
        protected override GetDownloadUrlResponse Convert(HttpResponse source)
        {
            if (source == null)
                return null;

            var statusCode = source.StatusCode;

            GetDownloadUrlResponse target = null;
            // Only an exact OK status counts as success, so every other code, including other 2xx
            // codes, takes the error path.
            if (statusCode == StatusCodes.OK)
                target = new GetDownloadUrlResponse(
                    new GetDownloadUrlSuccessResponse(
                        ConvertSuccessResponse(source, _GetDownloadUrlResponseContentSerializer))
                );
            else
                target = new GetDownloadUrlResponse(
                    ConvertErrorResponse(source, _NotFoundResponseJsonSerializer, _GeoLocationResponseJsonSerializer, 
                    _QuotaExceededResponseJsonSerializer, _HttpResponseToRetryAfterConverter)
                );

            return target;
        }

        #region Private Methods
        /// <summary>
        /// Every check is a separate if, so all of them run and the last matching assignment wins;
        /// if a D2GO code shared a value with a standard code, the later line would decide. A code
        /// equal to none of these constants returns null.
        /// </summary>
        private static GetDownloadUrlErrorResponse ConvertErrorResponse(
            HttpResponse source,
            ISerializer<GetDownloadUrlNotFoundErrorResponse, IJsonValue> notFoundResponseJsonSerializer,
            ISerializer<GetDownloadUrlGeoLocationCheckFailedErrorResponse, IJsonValue> geoLocationResponseJsonSerializer,
            ISerializer<GetDownloadUrlConcurrentQuotaExceededErrorResponse, IJsonValue> quotaExceededResponseJsonSerializer,
            IConverter<HttpResponse, RetryAfter> httpResponseToRetryAfterConverter)
        {
            var statusCode = source.StatusCode.Code;

            GetDownloadUrlErrorResponse target = null;

            if (statusCode == StatusCodes.BadRequest)
                target = GetDownloadUrlErrorResponse.BadRequestResponse;
            if (statusCode == StatusCodes.Unauthorized)
                target = GetDownloadUrlErrorResponse.UnAuthorizedResponse;
            if (statusCode == StatusCodes.InternalServerError)
                target = GetDownloadUrlErrorResponse.InternalServerErrorResponse;
            if (statusCode == StatusCodes.BadGateway)
                target = GetDownloadUrlErrorResponse.BadGatewayResponse;
            if (statusCode == StatusCodes.GatewayTimeout)
                target = GetDownloadUrlErrorResponse.GatewayTimeoutResponse;
            if (statusCode == StatusCodes.Forbidden)
                target = GetDownloadUrlErrorResponse.ForbiddenResponse;
            // The D2GO codes come from the SDK's own StatusCodes type through the alias and sit
            // beside the standard HTTP codes in the same chain of checks.
            if (statusCode == D2GOStatusCodes.NoDRMClientRegistrationFound)
                target = GetDownloadUrlErrorResponse.NoDrmClientRegistrationFoundResponse;
            if (statusCode == D2GOStatusCodes.ItemNotRented)
                target = GetDownloadUrlErrorResponse.ItemNotRentedResponse;
            if (statusCode == D2GOStatusCodes.NotEnoughWatchableTime)
                target = GetDownloadUrlErrorResponse.NotEnoughWatchableTimeResponse;
            if (statusCode == D2GOStatusCodes.NoDeviceRegistrationFound)
                target = GetDownloadUrlErrorResponse.NoDeviceRegistrationFoundResponse;
            if (statusCode == D2GOStatusCodes.NoSubscriptionFound)
                target = GetDownloadUrlErrorResponse.NoSubscriptionFoundResponse;
            // 503 maps to a fixed instance here; unlike the synchronizer converter, no backoff
            // headers are read for it.
            if (statusCode == StatusCodes.ServiceUnavailable)
                target = GetDownloadUrlErrorResponse.ServiceUnavailableResponse;


            // These three body-parsing cases come last, so their deserialized responses take
            // precedence over any simple instance set above for the same code value.
            if (statusCode == StatusCodes.NotFound)
                target = ParseNotFoundJsonResponse(source, notFoundResponseJsonSerializer);
            if (statusCode == D2GOStatusCodes.GeoLocationCheckFailed)
                target = ParseGeoLocationResponse(source, geoLocationResponseJsonSerializer);
            if (statusCode == D2GOStatusCodes.ConcurrentDownloadQuotaExceeded)
                target = ParseQuotaExceededResponse(source, quotaExceededResponseJsonSerializer);

            return target;
        }

        /// <summary>
        /// The not-found, geolocation and quota parsers share one shape: read the payload as a JSON
        /// value, then let the matching serializer build the error object. Nothing here catches
        /// exceptions, so any failure while parsing reaches the caller.
        /// </summary>
        private static GetDownloadUrlNotFoundErrorResponse ParseNotFoundJsonResponse(HttpResponse source,
            ISerializer<GetDownloadUrlNotFoundErrorResponse, IJsonValue> notFoundResponseJsonSerializer)
        {
            var notFoundResponseJson = ConvertResponsePayloadToJsonBody(source);

            return notFoundResponseJsonSerializer.Deserialize(notFoundResponseJson);
        }

        private static GetDownloadUrlGeoLocationCheckFailedErrorResponse ParseGeoLocationResponse(HttpResponse source,
            ISerializer<GetDownloadUrlGeoLocationCheckFailedErrorResponse, IJsonValue> geoLocationResponseJsonSerializer)
        {
            var geoLocationResponseJson = ConvertResponsePayloadToJsonBody(source);

            return geoLocationResponseJsonSerializer.Deserialize(geoLocationResponseJson);
        }

        private static GetDownloadUrlConcurrentQuotaExceededErrorResponse ParseQuotaExceededResponse(HttpResponse source,
            ISerializer<GetDownloadUrlConcurrentQuotaExceededErrorResponse, IJsonValue> quotaExceededResponseJsonSerializer)
        {
            var quotaExceededResponseJson = ConvertResponsePayloadToJsonBody(source);

            return quotaExceededResponseJsonSerializer.Deserialize(quotaExceededResponseJson);
        }

        /// <summary>
        /// Decodes the payload to text through HttpResponseExtensions.PayloadAsString and reads one
        /// JSON value from it; the three error parsers share it, while ConvertSuccessResponse
        /// repeats the same steps inline.
        /// </summary>
        private static IJsonValue ConvertResponsePayloadToJsonBody(HttpResponse source)
        {
            var responsePayloadAsString = HttpResponseExtensions.PayloadAsString(source);

            var jsonReader = new JsonReader(new StringReader(responsePayloadAsString));
            var value = jsonReader.ReadValue();
            return value;
        }

        /// <summary>
        /// Parses the 200 payload the same way as the error bodies and returns the deserialized
        /// content, which Convert then wraps in a GetDownloadUrlSuccessResponse.
        /// </summary>
        private static GetDownloadUrlResponseContent ConvertSuccessResponse(HttpResponse source,
            ISerializer<GetDownloadUrlResponseContent, IJsonValue> getDownloadUrlResponseContentSerializer)
        {
            var responsePayloadAsString = HttpResponseExtensions.PayloadAsString(source);

            var jsonReader = new JsonReader(new StringReader(responsePayloadAsString));
            var value = jsonReader.ReadValue();

            return getDownloadUrlResponseContentSerializer.Deserialize(value);
        }        
        #endregion
    }
}
