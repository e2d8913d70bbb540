/*
 * Holds one AppProfile instance, which can only be one of the fixed AppProfile values; null
 * throws.
 */
using System;

namespace Bellelin.TV.UserProfile.OTT
{
    public class Role
    {
        public Role(AppProfile appProfile)
        {
            AppProfile = appProfile ?? throw new ArgumentNullException(nameof(appProfile));
        }

        public AppProfile AppProfile { get; }
    }
}
