/*
 * Same as the OTT Profile: a required UpId plus an optional preferred username, nickname and
 * picture URI, each left null when omitted.
 */
using System;

namespace Bellelin.TV.UserProfile.STB
{
    public class Profile
    {
        public Profile(UpId upId, string preferredUsername = null, string nickname = null, Uri picture = null)
        {
            UpId = upId ?? throw new ArgumentNullException(nameof(upId));

            PreferredUsername = preferredUsername;
            Nickname = nickname;
            Picture = picture;
        }

        public UpId UpId { get; }
        public string PreferredUsername { get; }
        public string Nickname { get; }
        public Uri Picture { get; }
    }
}
