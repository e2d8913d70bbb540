/*
 * Groups a Facebook user's profile information, publishing settings and authentication tokens
 * under the DataMember names UserInfo, SocialPublishing and Authentication. It is one of the two
 * user kinds a T_SocialUser can carry.
 */
using Selberio.Core;
using System;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_FacebookUser
    {
        #region Properties

        public const string PropertyUserInfo = "UserInfo";
        public const string PropertySocialPublishing = "SocialPublishing";
        public const string PropertyAuthentication = "Authentication";

        [DataMember(Name = PropertyUserInfo)]
        public T_FacebookIDUser UserInfo { get; set; }

        [DataMember(Name = PropertySocialPublishing)]
        public T_SocialPublishing SocialPublishing { get; set; }

        /// <summary>
        /// T_FacebookAuthentication here is the type that can write itself out as XML.
        /// </summary>
        [DataMember(Name = PropertyAuthentication)]
        public T_FacebookAuthentication Authentication { get; set; }

        #endregion Properties
    }
}
