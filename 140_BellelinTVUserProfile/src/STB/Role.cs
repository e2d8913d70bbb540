/*
 * Keeps the app profile as a plain string, not an AppProfile value; null throws.
 */
using System;

namespace Bellelin.TV.UserProfile.STB
{
    public class Role
    {
        public Role(string appProfile)
        {
            AppProfile = appProfile ?? throw new ArgumentNullException(nameof(appProfile));
        }

        public string AppProfile { get; }
    }
}
