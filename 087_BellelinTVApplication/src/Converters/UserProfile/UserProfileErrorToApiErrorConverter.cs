/*
 * Maps user profile error responses to the API's Error type. It tests the source against each
 * known response subclass in a fixed order and copies that response's Detail into a new Error with
 * a matching code. A single shared instance is exposed, the private constructor stops others from
 * being created, and the converter keeps no state.
 */
using System;

using Bellelin.API;
using Bellelin.Core.Conversion;
using Bellelin.TV.UserProfile.OTT;
using Bellelin.TV.UserProfile.OTT.AuthenticatedUser.RetrieveProfiles;

namespace Bellelin.TV.Application.Converters.UserProfile
{
    internal class UserProfileErrorToApiErrorConverter : BaseConverter<BaseErrorResponse, Error>
    {
        public static readonly IConverter<BaseErrorResponse, Error> Instance = new UserProfileErrorToApiErrorConverter();

        private UserProfileErrorToApiErrorConverter()
        {
        }

        protected override Error Convert(BaseErrorResponse source)
        {
            // Each check uses as, so the first matching type wins, and if one of these response
            // types derives from another, the order of these checks decides the code.
            var notFoundErrorResponse = source as NotFoundErrorResponse;
            if (notFoundErrorResponse != null)
            {
                return new Error
                {
                    Code = ErrorCode.InvalidProfile,
                    Details = notFoundErrorResponse.Detail,
                };
            }

            var forbiddenErrorResponse = source as ForbiddenErrorResponse;
            if (forbiddenErrorResponse != null)
            {
                return new Error
                {
                    Code = ErrorCode.UnauthorizedRequest,
                    Details = forbiddenErrorResponse.Detail,
                };
            }

            var unauthorizedErrorResponse = source as UnauthorizedErrorResponse;
            if (unauthorizedErrorResponse != null)
            {
                return new Error
                {
                    Code = ErrorCode.InvalidAccessToken,
                    Details = unauthorizedErrorResponse.Detail,
                };
            }

            var badRequestErrorResponse = source as BadRequestErrorResponse;
            if (badRequestErrorResponse != null)
            {
                return new Error
                {
                    Code = ErrorCode.InvalidRequest,
                    Details = badRequestErrorResponse.Detail,
                };
            }

            // The unexpected-error response maps to GenericError, the same code as the fallback
            // below, but it keeps its Detail.
            var genericErrorResponse = source as UnexpectedErrorResponse;
            if (genericErrorResponse != null)
            {
                return new Error
                {
                    Code = ErrorCode.GenericError,
                    Details = genericErrorResponse.Detail,
                };
            }

            var serviceTemporarilyUnavailableResponse = source as ServiceTemporarilyUnavailableResponse;
            if (serviceTemporarilyUnavailableResponse != null)
            {
                return new Error
                {
                    Code = ErrorCode.InvalidRequest,
                    Details = serviceTemporarilyUnavailableResponse.Detail,
                };
            }

            // A source of none of the listed types ends here with GenericError and no details. A
            // null source also lands here, because as on null yields null for every check.
            return new Error
            {
                Code = ErrorCode.GenericError,
            };
        }
    }
}
