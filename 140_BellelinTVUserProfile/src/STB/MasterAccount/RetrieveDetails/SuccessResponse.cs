/*
 * Success result holding one UserProfileResponse, reached through the property UserProfileRespone;
 * a null argument throws, though the profile inside may be null.
 */
using System;

namespace Bellelin.TV.UserProfile.STB.MasterAccount.RetrieveDetails
{
    public class SuccessResponse : IResponse
    {
        public SuccessResponse(UserProfileResponse userProfileResponse)
        {
            UserProfileRespone = userProfileResponse ?? throw new ArgumentNullException(nameof(userProfileResponse));
        }

        public UserProfileResponse UserProfileRespone { get; }
    }
}
