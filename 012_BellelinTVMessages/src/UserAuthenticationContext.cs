using System;

namespace Bellelin.TV.Messages
{
    /// <summary>
    /// Context for the UserLoggedIn/UserLoggedOut messages
    /// </summary>
    public class UserAuthenticationContext : AppEventContext
    {
        /// <summary>
        /// The type of change that occurred
        /// </summary>
        public AuthenticationType ChangeType { get; set; }


        /// <summary>
        /// The timestamp of the user login
        /// </summary>
        public DateTime? Timestamp { get; set; }


        /// <summary>
        /// Whether or not the user was implicitly authenticated
        /// </summary>
        public bool? IsImplicit { get; set; }
    }
}
