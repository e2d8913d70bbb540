namespace Bellelin.Authorization.IAM
{
    /// <summary>
    /// Carries the OAuth2 error fields "error", "error_description" and "error_uri". Any of them
    /// may be null.
    /// </summary>
    public class OAuth2AuthorizationErrorResponse : OAuth2AuthorizationResponse
    {
        #region Public Properties
        /// <summary>
        /// Error message indicating why the authorization failed
        /// </summary>
        public virtual string Error { get; set; }
        /// <summary>
        /// Detailed description on why authorization failed
        /// </summary>
        public virtual string ErrorDescription { get; set; }
        /// <summary>
        /// Uri to access authorization failure details
        /// </summary>
        public virtual string ErrorUri { get; set; }
        #endregion
    }
}
