using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Lst of facebook matched friends.
    /// </summary>
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_FriendsList
    {
        /// <summary>
        /// Lower-case total and count must match the server names exactly.
        /// </summary>
        public const string PropertyFacebookFriend  = "FacebookFriend";
        public const string PropertyTotal           = "total";
        public const string PropertyCount           = "count";

        /// <summary>
        /// FacebookFriend property based on BTA-32049.
        /// </summary>
        [DataMember(Name = PropertyFacebookFriend)]
        public List<T_MatchedFacebookFriend> FacebookFriends { get; set; }

        /// <summary>
        /// Total property based on BTA-32049.
        /// </summary>
        [DataMember(Name = PropertyTotal)]
        public int Total { get; set; }

        /// <summary>
        /// Count property based on BTA-32049.
        /// </summary>
        [DataMember(Name = PropertyCount)]
        public int Count { get; set; }
    }
}
