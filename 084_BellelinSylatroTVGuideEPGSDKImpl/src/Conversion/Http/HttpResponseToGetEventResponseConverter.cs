/*
 * Turns the HTTP response of the event endpoint into a response model. A 200 status has its
 * payload parsed as JSON and passed to the injected success serializer. Six other listed statuses
 * each become an error model, and any other status raises an exception carrying the server's
 * reason phrase. A null response is passed back as null instead of throwing.
 */
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.Core.Serialization;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetEvent;
using System;
using Bellelin.Core.HTTP1_1;
using Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Exceptions;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Conversion.Http
{
    internal class HttpResponseToGetEventResponseConverter
        : BaseConverter<HttpResponse, IResponseModel>
    {
        public HttpResponseToGetEventResponseConverter(ISerializer<SuccessResponseModel, IJsonValue> getEventSuccessResponseSerializer)
        {
            GetEventSuccessResponseSerializer = getEventSuccessResponseSerializer ?? throw new ArgumentNullException(nameof(getEventSuccessResponseSerializer));
        }

        protected virtual ISerializer<SuccessResponseModel, IJsonValue> GetEventSuccessResponseSerializer { get; }

        /// <summary>
        /// Parses the whole payload text as one JSON value and lets the serializer build the
        /// success model from it.
        /// </summary>
        protected virtual SuccessResponseModel ConvertToSuccessResponse(HttpResponse httpResponse)
        {
            var jsonRaw = new JsonReader(new System.IO.StringReader(httpResponse.PayloadAsString())).ReadValue();
            return GetEventSuccessResponseSerializer.Deserialize(jsonRaw);
        }

        protected override IResponseModel Convert(HttpResponse httpResponse)
        {
            if (httpResponse == null)
            {
                return null;
            }
            // The numeric code is cast to StatusCode so it can be compared with the StatusCodes
            // constants; a 401, for example, becomes an error model holding
            // ErrorResponse.Unauthorized.
            var statusCode = (StatusCode)httpResponse.StatusCode.Code;
            if (statusCode == StatusCodes.OK) return ConvertToSuccessResponse(httpResponse);
            if (statusCode == StatusCodes.BadRequest) return new ErrorResponseModel(ErrorResponse.BadRequest);
            if (statusCode == StatusCodes.Unauthorized) return new ErrorResponseModel(ErrorResponse.Unauthorized);
            if (statusCode == StatusCodes.Forbidden) return new ErrorResponseModel(ErrorResponse.Forbidden);
            if (statusCode == StatusCodes.RequestTimeout) return new ErrorResponseModel(ErrorResponse.RequestTimeout);
            if (statusCode == StatusCodes.InternalServerError) return new ErrorResponseModel(ErrorResponse.InternalServerError);
            if (statusCode == StatusCodes.ServiceUnavailable) return new ErrorResponseModel(ErrorResponse.ServiceUnavailable);
            // Statuses not listed above, such as 404 or 302, end here, and the exception message
            // carries the reason phrase sent with the response.
            throw new NonRegisteredResponseStatusException(httpResponse.StatusCode.ReasonPhrase);
        }
    }
}
