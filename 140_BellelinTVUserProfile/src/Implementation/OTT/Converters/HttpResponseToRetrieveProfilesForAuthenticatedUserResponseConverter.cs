/*
 * Maps the HTTP reply of the retrieve-profiles call for an authenticated user onto a typed
 * response. A 200 reply is parsed as JSON into a profile set. Any other status first has its body
 * parsed as JSON error details, and the status then picks which error response type carries those
 * details. The converter is stateless and is used through the shared Instance.
 */
using System;
using System.IO;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Logging;
using Bellelin.Core.Time;
using Bellelin.TV.UserProfile.OTT.AuthenticatedUser.RetrieveProfiles;

namespace Bellelin.TV.UserProfile.Implementation.OTT.Converters
{
    internal class HttpResponseToRetrieveProfilesForAuthenticatedUserResponseConverter : BaseConverter<HttpResponse, IResponse>
    {

        #region Constructors
        private HttpResponseToRetrieveProfilesForAuthenticatedUserResponseConverter(){}
        #endregion

        #region Methods
        /// <summary>
        /// Statuses map as follows: 400 to bad request, 401 to unauthorized, 403 to forbidden, 404
        /// to not found, and 503 to temporarily unavailable. Any other 5xx becomes an unexpected
        /// error that keeps the status code. Every remaining status, such as a 3xx or 409, yields
        /// null.
        /// </summary>
        protected override IResponse Convert(HttpResponse source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            var statuscode = source.StatusCode;
            
            IResponse result;
            if (statuscode == Bellelin.Core.HTTP1_1.StatusCodes.OK)
            {
                result = ConvertSuccessResponse(source);
            }
            else
            {
                // The error body is parsed for every non-200 status, including the ones that end
                // up as null, so a body that is not JSON fails here before the status is examined.
                var details = ConvertErrorResponseDetails(source);
            
                if (statuscode == Bellelin.Core.HTTP1_1.StatusCodes.BadRequest)
                {
                    result = new BadRequestErrorResponse(details.ObjectType, details.Detail);
                }
                else if (statuscode == Bellelin.Core.HTTP1_1.StatusCodes.Unauthorized)
                {
                    // Only the object type is carried for 401, while the other error types also
                    // take the detail text and, for some, the session id.
                    result = new UnauthorizedErrorResponse(details.ObjectType);
                }
                else if (statuscode == Bellelin.Core.HTTP1_1.StatusCodes.Forbidden)
                {
                    result = new ForbiddenErrorResponse(details.ObjectType, details.Detail);
                }
                else if (statuscode == Bellelin.Core.HTTP1_1.StatusCodes.NotFound)
                {
                    result = new NotFoundErrorResponse(details.ObjectType, details.Detail, details.SessionId);
                }
                else if (statuscode == Bellelin.Core.HTTP1_1.StatusCodes.ServiceUnavailable)
                {
                    result = new ServiceTemporarilyUnavailableResponse(details.ObjectType, details.Detail,
                        details.SessionId);
                }
                else if (statuscode.GetClass() == StatusCodeClass.ServerError)
                {
                    result = new UnexpectedErrorResponse(statuscode, details.ObjectType, details.SessionId);
                }
                else
                {
                    result = null;
                }
            }

            return result;
        }
        
        private static ErrorDetails ConvertErrorResponseDetails(HttpResponse source)
        {
            var jsonValue = new SELTEREL.JSON.JsonReader(new StringReader(source.PayloadAsString())).ReadValue();
            var result = Implementation.Serializers.Json.ErrorDetailsJsonSerializer.Instance.Deserialize(jsonValue);
            return result;
        }
        
        private static IResponse ConvertSuccessResponse(HttpResponse source)
        {
            var jsonValue = new SELTEREL.JSON.JsonReader(new StringReader(source.PayloadAsString())).ReadValue();
            var set = Serializers.Json.UserProfileSetJsonSerializer.Instance.Deserialize(jsonValue);
            var result = new SuccessResponse(set);
            return result;
        }
        #endregion
        
        #region Fields
        /// <summary>
        /// The constructor is private, so this single shared instance is the only way to use the
        /// converter.
        /// </summary>
        public static readonly IConverter<HttpResponse, IResponse> Instance = new HttpResponseToRetrieveProfilesForAuthenticatedUserResponseConverter();
        #endregion
    }
}
