/*
 * Holds the IAM settings shared by every registration: audience, token endpoint auth method, logo
 * URI, software statement and token lifetime.
 */
using System;

namespace Bellelin.Authorization.IAM.ClientRegistration
{
    public class IAMInformation
    {
        public virtual string Audience { get; set; }

        public string TokenEndpointAuthMethod { get; set; }

        public virtual Uri LogoUri { get; set; }

        public virtual string SoftwareStatement { get; set; }

        public virtual TimeSpan ExpirationDelay { get; set; }
    }
}
