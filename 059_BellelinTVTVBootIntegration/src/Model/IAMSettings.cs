/*
 * Holds the identity client setup: the audience, redirect URIs, scopes, the registration and
 * client-credential grant endpoints, and a key name.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TV.TVBootIntegration.Model
{
    public class IAMSettings
    {
        public string Audience { get; set; }
        public IEnumerable<Uri> RedirectUris { get; set; }
        public IEnumerable<string> Scopes { get; set; }
        public Uri ClientRegistrationUri { get; set; }
        public Uri ClientCredentialGrantUri { get; set; }
        public string KeyName { get; set; }
    }
}
