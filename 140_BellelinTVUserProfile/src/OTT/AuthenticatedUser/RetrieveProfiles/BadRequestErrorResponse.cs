/*
 * Error result for a rejected request, fixed to StatusCodes.BadRequest, with the session id left
 * null.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.UserProfile.OTT.AuthenticatedUser.RetrieveProfiles
{
    public class BadRequestErrorResponse : BaseErrorResponse, IResponse
    {
        public BadRequestErrorResponse(string objectType, string detail) : base(StatusCodes.BadRequest, objectType, detail, null)
        {
        }
    }
}
