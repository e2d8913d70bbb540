/*
 * Error result fixed to StatusCodes.NotFound which, unlike the bad-request and forbidden results,
 * carries a session id.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.UserProfile.OTT.AuthenticatedUser.RetrieveProfiles
{
    public class NotFoundErrorResponse : BaseErrorResponse, IResponse
    {
        public NotFoundErrorResponse(string objectType, string detail, string sessionId) : base(StatusCodes.NotFound, objectType, detail, sessionId)
        {
        }
    }
}
