/*
 * Groups a Twitter user's profile information, publishing settings and authentication, using the
 * same DataMember names as T_FacebookUser. That lets a T_SocialUser hold either kind with the same
 * shape.
 */
using Selberio.Core;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_TwitterUser
    {
        #region Properties

        public const string PropertyUserInfo = "UserInfo";
        public const string PropertySocialPublishing = "SocialPublishing";
        public const string PropertyAuthentication = "Authentication";

        [DataMember(Name = PropertyUserInfo)]
        public T_TwitterUserInfo UserInfo { get; set; }

        [DataMember(Name = PropertySocialPublishing)]
        public T_SocialPublishing SocialPublishing { get; set; }

        [DataMember(Name = PropertyAuthentication)]
        public T_TwitterAuthentication Authentication { get; set; }

        #endregion Properties
    }
}
