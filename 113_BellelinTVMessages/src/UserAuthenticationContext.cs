using System;

namespace Bellelin.TV.Messages
{
    public class UserAuthenticationContext : AppEventContext
    {
        /// <summary>
        /// Null Timestamp or IsImplicit means the publisher did not supply them.
        /// </summary>
        public AuthenticationType ChangeType { get; set; }
        public DateTime? Timestamp { get; set; }

        /// <summary>
        /// Specifies if the authentication happened automatically (implicit) or
        /// if a user was the trigger (explicit)
        /// </summary>
        public bool? IsImplicit { get; set; }
    }

    public enum AuthenticationType
    {
        Authenticated,
        UnAuthenticated,
        Login = Authenticated, // the AVR Orchestrator's (035) name
        LogOn = Authenticated, // 087 EventSendingOAuth2AccessTokenManager's names
        LogOff = UnAuthenticated,
        LoggedOn = Authenticated, // the names 087's EventSendingAuthenticationManager reads
        LoggedOff = UnAuthenticated,
    }
}
