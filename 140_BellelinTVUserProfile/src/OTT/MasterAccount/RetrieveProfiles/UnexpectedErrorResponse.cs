/*
 * Caller-chosen status code with object type and session id; detail is passed as null in every
 * case.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.UserProfile.OTT.MasterAccount.RetrieveProfiles
{
    public class UnexpectedErrorResponse : BaseErrorResponse, IResponse
    {
        public UnexpectedErrorResponse(StatusCode statusCode, string objectType, string sessionId) : base(statusCode, objectType, null, sessionId)
        {
        }
    }
}
