/*
 * Turns a Usage Tracker HTTP response listing one device's reservations into a
 * GetAllDeviceReservationsResponse holding either a success or an error result. On status OK the
 * payload is parsed as JSON, and each element of the top-level array is deserialized into a
 * Reservation. Any other status is mapped to a predefined error response. The static helpers
 * receive the serializer as an argument and share no other state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Serialization;
using SELTEREL.JSON;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Conversion.Http.UsageTracker
{
    /// <summary>
    /// Converts a HttpResponse from the D2GO Usage Tracker API to a GetAllDeviceReservationsResponse
    /// </summary>
    internal class HttpResponseToGetAllDeviceReservationsResponseConverter : BaseConverter
    <
        HttpResponse,
        GetAllDeviceReservationsResponse
    >
    {
        #region  Construction

        /// <summary>
        /// Initializes a new instance of the HttpResponseToGetAllDeviceReservationsResponseConverter class
        /// </summary>
        public HttpResponseToGetAllDeviceReservationsResponseConverter
        (
            ISerializer<Reservation, IJsonValue> reservationWithoutIdJsonSerializer
        )
        {
            // The serializer is stored for the success path; without it no OK response could be
            // read.
            if (reservationWithoutIdJsonSerializer == null)
                throw new ArgumentNullException(nameof(reservationWithoutIdJsonSerializer));
            _ReservationJsonSerializer = reservationWithoutIdJsonSerializer;
        }

        #endregion

        #region Overrides of BaseConverter<HttpResponse,GetAllDeviceReservationsResponse>

        /// <summary>
        /// Does the actual conversion of the source
        /// </summary>
        protected override GetAllDeviceReservationsResponse Convert(HttpResponse source)
        {
            if (source == null)
                return null;

            var statusCode = source.StatusCode;
            GetAllDeviceReservationsResponse response = null;
            // A status equal to OK takes the success path; every other status goes to
            // ConvertErrorResponse.
            if (statusCode == StatusCodes.OK)
            {
                response = ConvertSuccessResponse(source, _ReservationJsonSerializer);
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
        /// Six independent checks map 400, 401, 500, 502, 503 and 504 to their error responses, and
        /// each status matches at most one. Any other code leaves errorType null, so the returned
        /// response wraps null rather than throwing.
        /// </summary>
        private static GetAllDeviceReservationsResponse ConvertErrorResponse(HttpResponse source)
        {
            var statusCodeValue = source.StatusCode.Code;
            GetAllDeviceReservationsErrorResponse errorType = null;
            if (statusCodeValue == StatusCodes.BadRequest)
            {
                errorType = GetAllDeviceReservationsErrorResponse.BadRequestResponse;
            }

            if (statusCodeValue == StatusCodes.Unauthorized)
            {
                errorType = GetAllDeviceReservationsErrorResponse.UnAuthorizedResponse;
            }

            if (statusCodeValue == StatusCodes.InternalServerError)
            {
                errorType = GetAllDeviceReservationsErrorResponse.InternalServerErrorResponse;
            }
            if (statusCodeValue == StatusCodes.BadGateway)
            {
                errorType = GetAllDeviceReservationsErrorResponse.BadGatewayResponse;
            }
            if (statusCodeValue == StatusCodes.ServiceUnavailable)
            {
                errorType = GetAllDeviceReservationsErrorResponse.ServiceUnavailableResponse;
            }
            if (statusCodeValue == StatusCodes.GatewayTimeout)
            {
                errorType = GetAllDeviceReservationsErrorResponse.GatewayTimeoutResponse;
            }

            return new GetAllDeviceReservationsResponse(errorType);
        }

        private static IJsonValue ConvertResponsePayloadToJsonBody(HttpResponse source)
        {
            // Parses the entire payload text as one JSON value; exceptions from reading or parsing
            // are not caught here.
            return new JsonReader(new StringReader(source.PayloadAsString())).ReadValue();
        }

        /// <summary>
        /// Runs parsing, array conversion and wrapping in that order; a failure in any step ends
        /// the conversion with that exception.
        /// </summary>
        private static GetAllDeviceReservationsResponse ConvertSuccessResponse
        (
            HttpResponse source,
            ISerializer<Reservation, IJsonValue> reservationJsonSerializer
        )
        {
            return new GetAllDeviceReservationsResponse
            (
                new GetAllDeviceReservationsSuccessResponse(
                    ConvertJsonBodyToReservations(
                        ConvertResponsePayloadToJsonBody(
                            source),
                        reservationJsonSerializer
                    )
                )
            );
        }

        /// <summary>
        /// Null input gives null, so the success response may wrap null instead of a list; anything
        /// other than a JSON array throws InvalidOperationException.
        /// </summary>
        private static IEnumerable<Reservation> ConvertJsonBodyToReservations(IJsonValue jsonBody, ISerializer<Reservation, IJsonValue> reservationJsonSerializer)
        {
            if (jsonBody == null)
                return null;
            if (!(jsonBody.ValueType == JsonValueType.Array))
                throw new InvalidOperationException(nameof(jsonBody));

            var reservationsJson = jsonBody.GetArray();
            var reservations = new List<Reservation>();
            // Elements keep their array order: [r1, r2] becomes the two-item list r1, r2, and []
            // becomes an empty list.
            foreach (var item in reservationsJson.Values)
                reservations.Add(reservationJsonSerializer.Deserialize(item));
            return reservations;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Assigned once in the constructor and not null afterwards.
        /// </summary>
        private ISerializer<Reservation, IJsonValue> _ReservationJsonSerializer;

        #endregion
    }
}
