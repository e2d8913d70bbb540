/*
 * Turns a Usage Tracker HTTP response listing an account's reservations into a
 * GetAllAccountReservationsResponse that holds either a success or an error result. On status OK
 * the payload goes through a JSON reader, and each element of the top-level array is deserialized
 * with the injected serializer. Any other status is mapped to one of the predefined error
 * responses. The static helpers take the serializer as a parameter, so the instance field is their
 * only shared state.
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
    /// Converts a HttpResponse from the D2GO Usage Tracker API to a GetAllAccountReservationsResponse
    /// </summary>
    internal class HttpResponseToGetAllAccountReservationsResponseConverter : BaseConverter
    <
        HttpResponse,
        GetAllAccountReservationsResponse
    >
    {
        #region  Construction

        /// <summary>
        /// Initializes a new instance of the HttpResponseToGetAllAccountReservationsResponseConverter class
        /// </summary>
        public HttpResponseToGetAllAccountReservationsResponseConverter
        (
            ISerializer<ReservationWithoutId, IJsonValue> reservationWithoutIdJsonSerializer
        )
        {
            // The serializer is required because every OK response is deserialized through it.
            if (reservationWithoutIdJsonSerializer == null)
                throw new ArgumentNullException(nameof(reservationWithoutIdJsonSerializer));
            _ReservationWithoutIdJsonSerializer = reservationWithoutIdJsonSerializer;
        }

        #endregion

        #region Overrides of BaseConverter<HttpResponse,GetAllAccountReservationsResponse>

        /// <summary>
        /// Does the actual conversion of the source
        /// </summary>
        protected override GetAllAccountReservationsResponse Convert(HttpResponse source)
        {
            if (source == null)
                return null;

            var statusCode = source.StatusCode;
            GetAllAccountReservationsResponse response = null;
            // Only a status equal to OK takes the success path; everything else, known or not,
            // goes to ConvertErrorResponse.
            if (statusCode == StatusCodes.OK)
            {
                response = ConvertSuccessResponse(source, _ReservationWithoutIdJsonSerializer);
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
        /// Maps the numeric status to a predefined error response through independent checks; the
        /// six codes are distinct, so at most one matches. A status outside the list, such as Not
        /// Found, leaves errorType null, and the response is built around null.
        /// </summary>
        private static GetAllAccountReservationsResponse ConvertErrorResponse(HttpResponse source)
        {
            var statusCodeValue = source.StatusCode.Code;
            GetAllAccountReservationsErrorResponse errorType = null;
            if (statusCodeValue == StatusCodes.BadRequest)
            {
                errorType = GetAllAccountReservationsErrorResponse.BadRequestResponse;
            }

            if (statusCodeValue == StatusCodes.Unauthorized)
            {
                errorType = GetAllAccountReservationsErrorResponse.UnAuthorizedResponse;
            }

            if (statusCodeValue == StatusCodes.InternalServerError)
            {
                errorType = GetAllAccountReservationsErrorResponse.InternalServerErrorResponse;
            }
            if (statusCodeValue == StatusCodes.BadGateway)
            {
                errorType = GetAllAccountReservationsErrorResponse.BadGatewayResponse;
            }
            if (statusCodeValue == StatusCodes.ServiceUnavailable)
            {
                errorType = GetAllAccountReservationsErrorResponse.ServiceUnavailableResponse;
            }
            if (statusCodeValue == StatusCodes.GatewayTimeout)
            {
                errorType = GetAllAccountReservationsErrorResponse.GatewayTimeoutResponse;
            }

            return new GetAllAccountReservationsResponse(errorType);
        }

        private static IJsonValue ConvertResponsePayloadToJsonBody(HttpResponse source)
        {
            // Reads the whole payload as one string and parses a single JSON value from it; any
            // exception from reading or parsing is not caught here.
            return new JsonReader(new StringReader(source.PayloadAsString())).ReadValue();
        }

        /// <summary>
        /// Composes the helpers inside-out: it parses the payload, turns the array into
        /// reservations, then wraps them in a success response and the outer response.
        /// </summary>
        private static GetAllAccountReservationsResponse ConvertSuccessResponse
        (
            HttpResponse source,
            ISerializer<ReservationWithoutId, IJsonValue> reservationWithoutIdJsonSerializer
        )
        {
            return new GetAllAccountReservationsResponse
            (
                new GetAllAccountReservationsSuccessResponse(
                    ConvertJsonBodyToReservationWithoutIds(
                        ConvertResponsePayloadToJsonBody(
                            source),
                        reservationWithoutIdJsonSerializer
                    )
                )
            );
        }

        /// <summary>
        /// A null body yields null, which the success response then wraps; a body that is not an
        /// array throws InvalidOperationException, whose message is the parameter name.
        /// </summary>
        private static IEnumerable<ReservationWithoutId> ConvertJsonBodyToReservationWithoutIds(IJsonValue jsonBody, ISerializer<ReservationWithoutId, IJsonValue> reservationWithoutIdJsonSerializer)
        {
            if (jsonBody == null)
                return null;
            if (!(jsonBody.ValueType == JsonValueType.Array))
                throw new InvalidOperationException(nameof(jsonBody));

            var reservationsWithoutIdsJson = jsonBody.GetArray();
            var reservationsWithoutIds = new List<ReservationWithoutId>();
            // Each array element is deserialized in order, so a three-element array gives a
            // three-item list in the same order, and an empty array gives an empty list.
            foreach (var item in reservationsWithoutIdsJson.Values)
                reservationsWithoutIds.Add(reservationWithoutIdJsonSerializer.Deserialize(item));
            return reservationsWithoutIds;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Assigned only in the constructor, after its null check.
        /// </summary>
        private ISerializer<ReservationWithoutId, IJsonValue> _ReservationWithoutIdJsonSerializer;

        #endregion
    }
}
