/*
 * Success result holding a non-null UserProfileSet of many profiles, where the master-account STB
 * result holds one UserProfileResponse.
 */
using System;

namespace Bellelin.TV.UserProfile.STB.UserProfiles.RetrieveDetails
{
    public class SuccessResponse : IResponse
    {
        public SuccessResponse(UserProfileSet userProfileSet)
        {
            UserProfileSet = userProfileSet ?? throw new ArgumentNullException(nameof(userProfileSet));
        }

        public UserProfileSet UserProfileSet { get; }
    }
}
