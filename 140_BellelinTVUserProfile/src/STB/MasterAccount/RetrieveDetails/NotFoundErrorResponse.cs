/*
 * Not-found result with the object type fixed to "error" and no detail; only the session id
 * varies.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.UserProfile.STB.MasterAccount.RetrieveDetails
{
    public class NotFoundErrorResponse : BaseErrorResponse, IResponse
    {
        public NotFoundErrorResponse(string sessionId) : base(StatusCodes.NotFound, "error", null, sessionId)
        {
        }
    }
}
