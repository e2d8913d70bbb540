/*
 * Forbidden result for this operation: status StatusCodes.Forbidden, object type and detail, with
 * the session id left null.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.UserProfile.OTT.MasterAccount.RetrieveProfiles
{
    public class ForbiddenErrorResponse : BaseErrorResponse, IResponse
    {
        public ForbiddenErrorResponse(string objectType, string detail) : base(StatusCodes.Forbidden, objectType, detail, null)
        {
        }
    }
}
