/*
 * Groups one account's profile, publishing settings and optional authentication. UserInfo and
 * SocialPublishing are marked mandatory and Authentication optional; nothing in this class
 * enforces the marks.
 */
namespace Bellelin.BTA.Model
{
    public class T_FacebookUser
    {
        internal const string PropertyUserInfo = "UserInfo";
        internal const string PropertySocialPublishing = "SocialPublishing";
        internal const string PropertyAuthentication = "Authentication";

		[Mandatory]
		public T_FacebookIDUser UserInfo { get; set; }

		[Mandatory]
		public T_SocialPublishing SocialPublishing { get; set; }

		[Optional]
		public T_FacebookAuthentication Authentication { get; set; }        
    }
}
