/*
 * Describes one social-network user: a SocialHUB switch, optional Facebook and Twitter accounts,
 * and a UID string, each under the DataMember name held in the matching constant.
 */
using Selberio.Core;
using System;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_SocialUser
    {
        #region Properties

        public const string PropertySocialHUB = "SocialHUB";
        public const string PropertyFacebookUser = "FacebookUser";
        public const string PropertyTwitterUser = "TwitterUser";
        public const string PropertyUID = "UID";

        /// <summary>
        /// Uses the same enable/disable values as the publishing switches, and null when undefined.
        /// </summary>
        [DataMember(Name = PropertySocialHUB)]
        public T_SocialNetworkStatus SocialHUB { get; set; }
        
        [DataMember(Name = PropertyFacebookUser)]
        public T_FacebookUser FacebookUser { get; set; }
        
        [DataMember(Name = PropertyTwitterUser)]
        public T_TwitterUser TwitterUser { get; set; }

        /// <summary>
        /// Kept as a string with no format check.
        /// </summary>
        [DataMember(Name = PropertyUID)]
        public string UID { get; set; }

        #endregion Properties
    }
}
