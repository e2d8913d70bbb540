namespace Bellelin.Authorization.IAM
{
    /// <summary>
    /// Plain holder for client credentials. No validation is done, and both values may be null.
    /// </summary>
    public class OAuth2Client
    {
        #region Public Properties
        /// <summary>
        /// OAuth2 client id associated with this client account
        /// </summary>
        public string ClientId { get; set; }
        /// <summary>
        /// OAuth2 client secret associated with this client account
        /// </summary>
        public string ClientSecret { get; set; }
        #endregion
    }
}
