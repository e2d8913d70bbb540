/*
 * Maps user-profile error responses to application errors by their runtime type, through a single
 * shared instance.
 */
using Bellelin.API;
using Bellelin.Core.Conversion;
using Bellelin.TV.UserProfile.OTT;
using Bellelin.TV.UserProfile.OTT.AuthenticatedUser.RetrieveProfiles;

namespace Bellelin.TV.Application.Converters
{
    internal class UserProfileErrorToDomainErrorConverter : BaseConverter<BaseErrorResponse, API.Error>
    {
        private UserProfileErrorToDomainErrorConverter() { }

        /// <summary>
        /// Null gives null. Bad request, forbidden and unauthorized responses all become
        /// AccessDenied, not found becomes ResourceNotFound, and temporarily unavailable becomes
        /// OperationFailed, each keeping the response's Detail. Any other type becomes UnknownError
        /// with no details.
        /// </summary>
        protected override API.Error Convert(BaseErrorResponse source)
        {
            if (source == null)
                return null;

            if (source is BadRequestErrorResponse badRequestErrorResponse)
                return new API.Error() { Code = ErrorCode.AccessDenied, Details = badRequestErrorResponse.Detail };

            if (source is ForbiddenErrorResponse forbiddenErrorResponse)
                return new API.Error() { Code = ErrorCode.AccessDenied, Details = forbiddenErrorResponse.Detail };

            if (source is NotFoundErrorResponse notFoundErrorResponse)
                return new API.Error() { Code = ErrorCode.ResourceNotFound, Details = notFoundErrorResponse.Detail };

            if (source is ServiceTemporarilyUnavailableResponse serviceTemporarilyUnavailableResponse)
                return new API.Error() { Code = ErrorCode.OperationFailed, Details = serviceTemporarilyUnavailableResponse.Detail };

            if (source is UnauthorizedErrorResponse unauthorizedErrorResponse)
                return new API.Error() { Code = ErrorCode.AccessDenied, Details = unauthorizedErrorResponse.Detail };

            return new API.Error() { Code = ErrorCode.UnknownError };
        }

        /// <summary>
        /// The constructor is private, so this field holds the only instance, created when the type
        /// is initialized.
        /// </summary>
        public static readonly IConverter<BaseErrorResponse, API.Error> Instance = new UserProfileErrorToDomainErrorConverter();
    }
}
