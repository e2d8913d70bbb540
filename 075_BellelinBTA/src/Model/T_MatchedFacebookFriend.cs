/*
 * Pairs a friend's UID string with an optional T_FacebookIDUser profile; both may be null.
 */
using System;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_MatchedFacebookFriend
    {
        internal const string PropertyUId = "UID";
        internal const string PropertyFacebookIdUser = "UserInfo";

        [Optional]
        public String UId { get; set; }

        [Optional]
        public T_FacebookIDUser FacebookIdUser { get; set; }
    }
}
