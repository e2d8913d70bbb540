namespace Bellelin.TV.Messages
{
    /// <summary>
    /// represents different UserAuthentication types. 
    /// </summary>
    public enum AuthenticationType
    {
        /// <summary>
        /// Represents a user authentication.
        /// </summary>
        Authenticated,

        /// <summary>
        /// Represents a user unauthentication will occur.
        /// </summary>
        UnAuthenticated,
    }
}
