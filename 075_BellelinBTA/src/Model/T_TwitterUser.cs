namespace Bellelin.BTA.Model
{
    /// <summary>
    /// This is a linked Twitter account, shaped like T_FacebookUser. UserInfo and SocialPublishing
    /// are required.
    /// </summary>
    public class T_TwitterUser
    {
        /// <summary>
        /// These element names match those of T_FacebookUser, so both network types are read the
        /// same way.
        /// </summary>
        internal const string PropertyUserInfo = "UserInfo";
        internal const string PropertySocialPublishing = "SocialPublishing";
        internal const string PropertyAuthentication = "Authentication";

        /// <summary>Gets or sets the user information.
        /// </summary>
        /// <value>
        /// The user information.
        /// </value>
		[Mandatory]
		public T_TwitterUserInfo UserInfo { get; set; }

        /// <summary>Gets or sets the Social Publishing.
        /// </summary>
        /// <value>
        /// The Social Publishing.
        /// </value>
        [Mandatory]
		public T_SocialPublishing SocialPublishing { get; set; }

        /// <summary>Gets or sets the Twitter Authentication.
        /// </summary>
        /// <value>
        /// The Twitter Authentication (Optional).
        /// </value>
        [Optional]
		public T_TwitterAuthentication Authentication { get; set; }
    }
}
