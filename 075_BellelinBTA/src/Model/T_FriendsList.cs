/*
 * Holds a set of matched friends plus two counters. Total and Count are plain ints that default to
 * 0 and are separate from FacebookFriends.Count, so nothing keeps them in step with the list.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_FriendsList
    {
        internal const string PropertyFacebookFriend = "FacebookFriend";
        internal const string PropertyTotal = "total";
        internal const string PropertyCount = "count";

        [Optional]
        public List<T_MatchedFacebookFriend> FacebookFriends { get; set; }
        [Optional]
        public int Total { get; set; }
        [Optional]
        public int Count { get; set; }
    }
}
