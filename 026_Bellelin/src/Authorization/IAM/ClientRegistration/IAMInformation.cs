using System;

namespace Bellelin.Authorization.IAM.ClientRegistration
{
    /// <summary>
    /// Registration details for the identity service; every member is optional and unchecked here.
    /// </summary>
    public class IAMInformation
    {
        public virtual String Audience { get; set; }
        public String TokenEndpointAuthMethod { get; set; }
        public virtual Uri LogoUri { get; set; }
        public virtual String SoftwareStatement { get; set; }
        /// <summary>
        /// Plain TimeSpan, so an unset value is zero rather than null.
        /// </summary>
        public virtual TimeSpan ExpirationDelay { get; set; }
    }
}
