/*
 * Turns a synchronizer HTTP response into a SynchronizeContentsResponse that holds either a
 * success or an error result. A 200 response has its payload read as text, parsed as one JSON
 * value and deserialized by the injected serializer into a list of content statuses. Any other
 * status maps to a shared error instance, except 503, where the injected backoff converter is
 * tried first so that a response carrying retry headers becomes a backoff error. Both
 * collaborators are fixed at construction and may not be null.
 */
using System.Collections.Generic;
using System.IO;

using Bellelin.Core.Conversion;
using Bellelin.Core.Serialization;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DownloadToGo.SDK.Synchronizer;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;
using ContentStatus = Bellelin.TV.DownloadToGo.SDK.Synchronizer.ContentStatus;

using SELTEREL.JSON;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Conversion.Http.Synchronizer
{
    internal class HttpResponseToSynchronizeContentsResponseConverter : BaseConverter<HttpResponse, SynchronizeContentsResponse>
    {
        #region field(s)
        private ISerializer<IEnumerable<ContentStatus>, IJsonValue> _ContentStatusJsonSerializer;
        private IConverter<HttpResponse, ExponentialBackoff> _HttpResponseToExponentialBackoffConverter;
        #endregion

        #region constructor(s)
        public HttpResponseToSynchronizeContentsResponseConverter(
            ISerializer<IEnumerable<ContentStatus>, IJsonValue> contentStatusJsonSerializer,
            IConverter<HttpResponse, ExponentialBackoff> httpResponseToExponentialBackoffConverter)
        {
            _ContentStatusJsonSerializer = contentStatusJsonSerializer ??
                throw new System.ArgumentNullException(nameof(contentStatusJsonSerializer));
            _HttpResponseToExponentialBackoffConverter = httpResponseToExponentialBackoffConverter ??
                throw new System.ArgumentNullException(nameof(httpResponseToExponentialBackoffConverter));
        }
        #endregion

        protected override SynchronizeContentsResponse Convert(HttpResponse source)
        {
            if (source == null)
                return null;

            var statusCode = source.StatusCode;

            SynchronizeContentsResponse target = null;
            if (statusCode == StatusCodes.OK)
                target = new SynchronizeContentsResponse(
                        ConvertSuccessResponse(source, _ContentStatusJsonSerializer)
                    );
            else
                target = new SynchronizeContentsResponse(
                    ConvertErrorResponse(source, _HttpResponseToExponentialBackoffConverter)
                    );

            return target;
        }

        #region private Static Methods
        /// <summary>
        /// Each status check is a separate if rather than else-if, so all of them run; a code equal
        /// to none of these constants leaves the result null, and the caller wraps that null as it
        /// is.
        /// </summary>
        private static SynchronizeContentsErrorResponse ConvertErrorResponse(HttpResponse source, 
            IConverter<HttpResponse, ExponentialBackoff> httpResponseToExponentialBackoffConverter)
        {
            var statusCode = source.StatusCode.Code;

            SynchronizeContentsErrorResponse target = null;

            if (statusCode == StatusCodes.BadRequest)
                target = SynchronizeContentsErrorResponse.BadRequestResponse;
            if (statusCode == StatusCodes.Unauthorized)
                target = SynchronizeContentsErrorResponse.UnAuthorizedResponse;
            if (statusCode == StatusCodes.NotFound)
                target = SynchronizeContentsErrorResponse.NotFoundResponse;
            if (statusCode == StatusCodes.InternalServerError)
                target = SynchronizeContentsErrorResponse.InternalServerErrorResponse;
            if (statusCode == StatusCodes.BadGateway)
                target = SynchronizeContentsErrorResponse.BadGatewayResponse;
            if (statusCode == StatusCodes.GatewayTimeout)
                target = SynchronizeContentsErrorResponse.GatewayTimeoutResponse;
            // For 503 the backoff headers win: with all four present the result carries the parsed
            // policy, otherwise the plain ServiceUnavailable instance is used.
            if (statusCode == StatusCodes.ServiceUnavailable)
            {
                var backOff = httpResponseToExponentialBackoffConverter.Convert(source);

                if (backOff != null)
                    target = new SynchronizeContentsExponentialBackoffErrorResponse(backOff);
                else
                    target = SynchronizeContentsErrorResponse.ServiceUnavailableResponse;
            }

            return target;
        }

        /// <summary>
        /// Runs the payload through ConvertResponsePayloadToJsonBody and hands the resulting JSON
        /// value to the serializer, then wraps the deserialized statuses in a success response.
        /// </summary>
        private static SynchronizeContentsSuccessResponse ConvertSuccessResponse(
            HttpResponse source, ISerializer<IEnumerable<ContentStatus>, IJsonValue> synchronizerSuccessResponseJsonSerializer)
        {
            var jsonBody = ConvertResponsePayloadToJsonBody(source);
            var contentStatus = synchronizerSuccessResponseJsonSerializer.Deserialize(jsonBody);

            var target = new SynchronizeContentsSuccessResponse(contentStatus);

            return target;
        }

        private static IJsonValue ConvertResponsePayloadToJsonBody(HttpResponse source)
        {
            var responsePayloadAsString = HttpResponseExtensions.PayloadAsString(source);

            // Reads a single JSON value from the whole payload string; that value is the input the
            // content status serializer expects.
            var jsonReader = new JsonReader(new StringReader(responsePayloadAsString));
            var jsonBody = jsonReader.ReadValue();

            return jsonBody;
        }
        #endregion
    }
}
