/*
 * Item type of T_SocialNetworks: a SocialHUB status, optional account data for each of the two
 * networks, and a UID string. All four may be null, and a null SocialHUB means
 * T_SocialNetworkStatus.Undefined.
 */
using System;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_SocialUser
    {
        internal const string PropertySocialHUB = "SocialHUB";
        internal const string PropertyFacebookUser = "FacebookUser";
        internal const string PropertyTwitterUser = "TwitterUser";
        internal const string PropertyUID = "UID";

        [Optional]
        public T_SocialNetworkStatus SocialHUB { get; set; }

		[Optional]
		public T_FacebookUser FacebookUser { get; set; }

		[Optional]
		public T_TwitterUser TwitterUser { get; set; }

		[Optional]
        public string UID {get;set;}
    }
}
