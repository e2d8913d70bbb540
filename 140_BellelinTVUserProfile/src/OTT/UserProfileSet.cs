/*
 * Holds a list of profiles and an IsPartial flag; the list is not null-checked, so UserProfiles
 * can be null.
 */
using System.Collections.Generic;

namespace Bellelin.TV.UserProfile.OTT
{
    public class UserProfileSet
    {
        public UserProfileSet(IReadOnlyList<UserProfile> userProfiles, bool isPartial)
        {
            UserProfiles = userProfiles;
            IsPartial = isPartial;
        }

        public IReadOnlyList<UserProfile> UserProfiles { get; }
        public bool IsPartial { get; }
    }
}
