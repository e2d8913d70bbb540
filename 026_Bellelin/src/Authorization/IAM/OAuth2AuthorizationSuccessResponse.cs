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
        /// <summary>
        /// When the response was received (UTC, set when the response is created); with ExpiresIn it tells when
        /// the access token expires. The IAM integration stores and restores it with the token.
        /// </summary>
        public virtual DateTime Date { get; set; } = DateTime.UtcNow;
        #endregion
    }
}
