namespace Bellelin.TV.DataModel
{
    using System;

    /// <summary>
    /// Represents the information about a token.
    /// </summary>
    public class TokenInfo
    {
        /// <summary>
        /// Gets or sets the token expiration time.
        /// </summary>
        public TimeSpan Expiry
        {
            // A duration rather than a point in time, so the caller must add it to a reference
            // time to know when the token expires.
            get;
            set;
        }
    }
}
