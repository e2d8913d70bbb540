using System;
using System.Collections.Generic;

namespace Bellelin.TV.BOOT.SDK.Model
{
    /// <summary>
    /// <para>Represents the IAM section.</para>
    /// </summary>
    public class IAM
    {
        /// <summary>
        /// These names are matched case-sensitively against the IAM section's children.
        /// </summary>
        public const string ELEMENTNAME_AUDIENCE = "Audience";
        public const string ELEMENTNAME_REDIRECT_URI = "RedirectUri";
        public const string ELEMENTNAME_SCOPE = "Scope";
        public const string ELEMENTNAME_CLIENT_REGISTRATION_URI = "ClientRegistrationUri";
        /// <summary>
        /// Kept so older documents still parse. The parser reads it only when TokenEndpointUri is
        /// missing.
        /// </summary>
        [Obsolete("This tag is obsolete. Use TokenEndpointUri instead.")]
        public const string ELEMENTNAME_CLIENT_CREDENTIAL_GRANT_URI = "ClientCredentialGrantUri";
        public const string ELEMENTNAME_TOKEN_ENDPOINT_URI = "TokenEndpointUri";
        public const string ELEMENTNAME_AUTHORIZATION_FLOW_URI = "AuthorizationFlowUri";
        public const string ELEMENTNAME_KEY_ID = "KeyId";

        /// <summary>
        /// Gets the service alias.
        /// </summary>
        public string Audience { get; set; }

        /// <summary>
        /// Gets the list of allowed redirect URIs the SylaTro IAM backend has information about.
        /// </summary>
        public IEnumerable<Uri> RedirectUris { get; set; }
        
        /// <summary>
        /// Gets the list of scopes the SylaTro IAM backend has information about.
        /// </summary>
        public IEnumerable<string> Scopes { get; set; }

        /// <summary>
        /// Gets the endpoint for registering a new application.
        /// </summary>
        public Uri ClientRegistrationUri { get; set; }

        /// <summary>
        /// Gets the endpoint for requesting an access/refresh token.
        /// </summary>
        public Uri TokenEndpointUri { get; internal set; }

        /// <summary>
        /// Gets the endpoint for performing a token acquision using a browser.
        /// </summary>
        public Uri AuthorizationFlowUri { get; internal set; }

        /// <summary>
        /// Gets the key ID (kid) that should be given to clients in regular intervals, if asked. 
        /// This feature is used to ensure some level of protection against client credential theft.
        /// </summary>
        public string KeyId { get; set; }
    }
}
