/*
 * Turns an HTTP response from a get-match call into a response model. A 200 status has its payload
 * read as text, parsed into one JSON value and deserialized by the injected serializer into a
 * success model. Six recognised error statuses each map to an error model carrying the matching
 * ErrorResponse value. Any other status raises an exception with the reason phrase, and a null
 * response yields null.
 */
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Serialization;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetMatch;
using Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Exceptions;
using System;
using System.IO;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Conversion.Http
{
    /// <summary>
    /// Defines a converter that returns the GetMatchResponse for an HttpResponse.
    /// </summary>
    internal class HttpResponseToGetMatchResponseConverter : BaseConverter<HttpResponse, IResponseModel>
    {
        #region Constructors

        public HttpResponseToGetMatchResponseConverter(ISerializer<SuccessResponseModel, IJsonValue> getMatchSuccessResponseSerializer)
        {
            // A null serializer is rejected here, so ConvertToSuccessResponse can use it later
            // without a check.
            GetMatchSuccessResponseSerializer = getMatchSuccessResponseSerializer ?? throw new ArgumentNullException(nameof(getMatchSuccessResponseSerializer));
        }

        #endregion

        #region Properties        

        protected virtual ISerializer<SuccessResponseModel, IJsonValue> GetMatchSuccessResponseSerializer { get; }

        #endregion

        #region Methods

        protected virtual SuccessResponseModel ConvertToSuccessResponse(HttpResponse httpResponse) 
        {
            // The whole payload is read as one string and parsed as a single JSON value before
            // deserialization.
            IJsonValue jsonValue = new JsonReader(new StringReader(httpResponse.PayloadAsString())).ReadValue();
            return this.GetMatchSuccessResponseSerializer.Deserialize(jsonValue);
        }

        #endregion
        #region BaseConverter<HttpResponse, IResponseModel> Members

        /// <summary>
        /// Returns an IResponseModel (Success, Error) for an HttpResponse
        /// </summary>
        /// <param name="httpResponse">HttpResponse to convert.</param>
        /// <returns>IResponseModel instance or null if the argument is null.</returns>
        protected override IResponseModel Convert(HttpResponse httpResponse)
        {
            if (httpResponse is null)
            {
                return null;
            }

            // Branching uses the numeric code only, not the reason phrase; for example, a 401
            // takes the Unauthorized branch whatever text accompanies it.
            ushort statusCode = httpResponse.StatusCode.Code;

            if (statusCode == StatusCodes.OK)
            {
                return this.ConvertToSuccessResponse(httpResponse);
            }
            else if (statusCode == StatusCodes.BadRequest)
            {
                return new ErrorResponseModel(ErrorResponse.BadRequest);
            }
            else if (statusCode == StatusCodes.Unauthorized)
            {
                return new ErrorResponseModel(ErrorResponse.Unauthorized);
            }
            else if (statusCode == StatusCodes.Forbidden)
            {
                return new ErrorResponseModel(ErrorResponse.Forbidden);
            }
            else if (statusCode == StatusCodes.RequestTimeout)
            {
                return new ErrorResponseModel(ErrorResponse.RequestTimeout);
            }
            else if (statusCode == StatusCodes.InternalServerError)
            {
                return new ErrorResponseModel(ErrorResponse.InternalServerError);
            }
            else if (statusCode == StatusCodes.ServiceUnavailable)
            {
                return new ErrorResponseModel(ErrorResponse.ServiceUnavailable);
            }

            // Reached for every status not matched above, such as 404 or 302; only the reason
            // phrase is passed on, so the numeric code is not kept in the exception.
            throw new NonRegisteredResponseStatusException(httpResponse.StatusCode.ReasonPhrase);
        }

        #endregion
    }
}
