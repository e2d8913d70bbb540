/*
 * Error result fixed to StatusCodes.ServiceUnavailable, carrying object type, detail and session
 * id; only a null object type makes the base throw.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.UserProfile.OTT.AuthenticatedUser.RetrieveProfiles
{
    public class ServiceTemporarilyUnavailableResponse : BaseErrorResponse, IResponse
    {
        public ServiceTemporarilyUnavailableResponse(string objectType, string detail, string sessionId) : base(StatusCodes.ServiceUnavailable, objectType, detail, sessionId)
        {
        }
    }
}
