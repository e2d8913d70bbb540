/*
 * Success result holding a non-null UserProfileSet; passing null throws ArgumentNullException
 * before any property is set.
 */
using System;

namespace Bellelin.TV.UserProfile.OTT.MasterAccount.RetrieveProfiles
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
