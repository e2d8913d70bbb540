/*
 * Holds identity and access settings: an audience, redirect URIs, scopes, client registration and
 * client credential grant URIs, and a key id. The TAGNAME constants hold the same element names
 * that IAMParser reads as literals.
 */
using System;
using System.Collections.Generic;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TV.BOOT.SDK.Model
{
    public partial class IAM
    {
        public const string TAGNAME_AUDIENCE = "Audience";

        public const string TAGNAME_REDIRECT_URI = "RedirectUri";

        public const string TAGNAME_SCOPE = "Scope";
        public const string TAGNAME_CLIENT_REGISTRATION_URI = "ClientRegistrationUri";

        public const string TAGNAME_CLIENT_CREDENTIAL_GRANT_URI = "ClientCredentialGrantUri";

        public const string TAGNAME_KEY_ID = "KeyId";

        public string Audience { get; set; }
        /// <summary>
        /// IAMParser assigns a deferred LINQ query here, so the sequence is re-evaluated each time
        /// it is enumerated.
        /// </summary>
        public IEnumerable<Uri> RedirectUris { get; set; }
        public IEnumerable<string> Scopes { get; set; }
        public Uri ClientRegistrationUri { get; set; }
        public Uri ClientCredentialGrantUri { get; set; }
        public string KeyId { get; set; }


    }
}
