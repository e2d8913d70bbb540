/*
 * Turns a Usage Tracker response to a reservation update into an
 * UpdateReservationsForDeviceResponse carrying either a success or an error result. On status OK
 * the payload is parsed as JSON and handed whole to the injected serializer, which produces the
 * sequence of PatchStatusResult values. Unlike the reservation-list converters, this class does
 * not walk the array itself. Other statuses map to predefined error responses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Serialization;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;
using SELTEREL.JSON;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Conversion.Http.UsageTracker
{
    /// <summary>
    /// Converts a HttpResponse from the D2GO Usage Tracker API to a UpdateReservationsForDeviceResponse
    /// </summary>
    internal class HttpResponseToUpdateReservationsForDeviceResponseConverter : BaseConverter
    <
        HttpResponse,
        UpdateReservationsForDeviceResponse
    >
    {
        #region  Construction

        /// <summary>
        /// Initializes a new instance of the HttpResponseToUpdateReservationsForDeviceResponseConverter class
        /// </summary>
        public HttpResponseToUpdateReservationsForDeviceResponseConverter
        (
            ISerializer<IEnumerable<PatchStatusResult>, IJsonValue> patchStatusResultsSerializer
        )
        {
            // Required because every OK response passes through it.
            if (patchStatusResultsSerializer == null)
                throw new ArgumentNullException(nameof(patchStatusResultsSerializer));
            _PatchStatusResultsSerializer = patchStatusResultsSerializer;
        }

        #endregion

        #region Overrides of BaseConverter<HttpResponse,UpdateReservationsForDeviceResponse>

        /// <summary>
        /// Does the actual conversion of the source
        /// </summary>
        protected override UpdateReservationsForDeviceResponse Convert(HttpResponse source)
        {
            if (source == null)
                return null;

            var statusCode = source.StatusCode;
            UpdateReservationsForDeviceResponse response = null;
            // Only a status equal to OK is treated as success; all other statuses, including
            // unlisted ones, go to ConvertErrorResponse.
            if (statusCode == StatusCodes.OK)
            {
                response = ConvertSuccessResponse(source, _PatchStatusResultsSerializer);
            }
            else
            {
                response = ConvertErrorResponse(source);
            }

            return response;
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Checks 400, 401, 500, 502, 503 and 504 one by one, and at most one matches. A status
        /// outside those six leaves errorType null, and the response is built around null.
        /// </summary>
        private static UpdateReservationsForDeviceResponse ConvertErrorResponse(HttpResponse source)
        {
            var statusCodeValue = source.StatusCode.Code;
            UpdateReservationsForDeviceErrorResponse errorType = null;
            if (statusCodeValue == StatusCodes.BadRequest)
            {
                errorType = UpdateReservationsForDeviceErrorResponse.BadRequestResponse;
            }

            if (statusCodeValue == StatusCodes.Unauthorized)
            {
                errorType = UpdateReservationsForDeviceErrorResponse.UnAuthorizedResponse;
            }

            if (statusCodeValue == StatusCodes.InternalServerError)
            {
                errorType = UpdateReservationsForDeviceErrorResponse.InternalServerErrorResponse;
            }
            if (statusCodeValue == StatusCodes.BadGateway)
            {
                errorType = UpdateReservationsForDeviceErrorResponse.BadGatewayResponse;
            }
            if (statusCodeValue == StatusCodes.ServiceUnavailable)
            {
                errorType = UpdateReservationsForDeviceErrorResponse.ServiceUnavailableResponse;
            }
            if (statusCodeValue == StatusCodes.GatewayTimeout)
            {
                errorType = UpdateReservationsForDeviceErrorResponse.GatewayTimeoutResponse;
            }

            return new UpdateReservationsForDeviceResponse(errorType);
        }

        private static IJsonValue ConvertResponsePayloadToJsonBody(HttpResponse source)
        {
            // Reads the full payload as a string and parses one JSON value; reading or parsing
            // errors are not caught here.
            return new JsonReader(new StringReader(source.PayloadAsString())).ReadValue();
        }

        /// <summary>
        /// Builds the success result in two steps: it parses the payload, then deserializes and
        /// wraps the result.
        /// </summary>
        private static UpdateReservationsForDeviceResponse ConvertSuccessResponse
        (
            HttpResponse source,
            ISerializer<IEnumerable<PatchStatusResult>, IJsonValue> patchStatusResultsSerializer
        )
        {
            // The parsed value goes to the serializer with no null or array check here, so the
            // handling of an empty or non-array body is left to the serializer.
            var json = ConvertResponsePayloadToJsonBody(source);
            return new UpdateReservationsForDeviceResponse
            (
                new UpdateReservationsForDeviceSuccessResponse(
                    patchStatusResultsSerializer.Deserialize(json)
                )
            );
        }

        #endregion

        #region Fields

        /// <summary>
        /// Set only in the constructor, after its null check.
        /// </summary>
        private ISerializer<IEnumerable<PatchStatusResult>, IJsonValue> _PatchStatusResultsSerializer;

        #endregion
    }
}
