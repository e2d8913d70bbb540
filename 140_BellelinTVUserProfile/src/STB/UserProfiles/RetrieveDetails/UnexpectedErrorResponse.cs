/*
 * The status code comes from the caller; object type, detail and session id are forwarded, and
 * only a null status or object type throws.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.UserProfile.STB.UserProfiles.RetrieveDetails
{
    public class UnexpectedErrorResponse : BaseErrorResponse, IResponse
    {
        public UnexpectedErrorResponse(StatusCode statusCode, string objectType, string detail, string sessionId) : base(statusCode, objectType, detail, sessionId)
        {
        }
    }
}
