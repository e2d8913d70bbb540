using System;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a matched user facebook friend.
    /// </summary>
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_MatchedFacebookFriend
    {
        /// <summary>
        /// UId is the friend's id in this system; UserInfo carries the Facebook profile.
        /// </summary>
        public const string PropertyUId             = "UID";
        public const string PropertyFacebookIdUser  = "UserInfo";

        /// <summary>
        /// The friend UID in the BTA system.
        /// </summary>
        [DataMember(Name = PropertyUId)]
        public string UId { get; set; }

        /// <summary>
        /// The Facebook friend basic information.
        /// </summary>
        [DataMember(Name = PropertyFacebookIdUser)]
        public T_FacebookIDUser FacebookIdUser { get; set; }
    }
}
