using System;

namespace Bellelin.Authorization.IAM
{
    /// <summary>
    /// Fields of a successful OAuth2 token response.
    /// </summary>
    public class OAuth2AuthorizationSuccessResponse : OAuth2AuthorizationResponse
    {
        #region Public Properties
        /// <summary>
        /// OAuth2 authorization access token
        /// </summary>
        public virtual string AccessToken { get; set; }
        /// <summary>
        /// Token type
        /// </summary>
        public virtual string TokenType { get; set; }
        /// <summary>
        /// Access token expiration time
        /// </summary>
        public virtual TimeSpan ExpiresIn { get; set; }
        /// <summary>
        /// OAuth2 authorization refresh token
        /// </summary>
        public virtual string RefreshToken { get; set; }
        /// <summary>
        /// Space separated list of scopes for the granted access
        /// </summary>
        public virtual string Scope { get; set; }
        #endregion
    }
}
