/*
 * Unauthorized result: object type only, leaving detail and session id at their null defaults.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.UserProfile.STB.UserProfiles.RetrieveDetails
{
    public class UnauthorizedErrorResponse : BaseErrorResponse, IResponse
    {
        public UnauthorizedErrorResponse(string objectType) : base(StatusCodes.Unauthorized, objectType)
        {
        }
    }
}
