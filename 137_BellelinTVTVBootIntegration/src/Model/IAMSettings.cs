/*
 * Get-only settings bundle set once through an all-optional constructor: an audience, redirect
 * URIs, scopes, registration, token and authorization endpoints, and a key name.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TV.TVBootIntegration.Model
{
    public class IAMSettings
    {
        public IAMSettings(
            string audience = null,
            IEnumerable<Uri> redirectUris = null,
            IEnumerable<string> scopes = null,
            Uri clientRegistrationUri = null,
            Uri tokenEndpointUri = null,
            Uri authorizationEndpointUri = null,
            string keyName = null)
        {
            Audience = audience;
            // Null collections become empty lists, so RedirectUris and Scopes can be enumerated
            // without null checks; the Uri and string properties stay null when omitted.
            RedirectUris = redirectUris ?? new List<Uri>();
            Scopes = scopes ?? new List<string>();
            ClientRegistrationUri = clientRegistrationUri;
            TokenEndpointUri = tokenEndpointUri;
            AuthorizationEndpointUri = authorizationEndpointUri;
            KeyName = keyName;
        }

        public string Audience { get; }
        public IEnumerable<Uri> RedirectUris { get; }
        public IEnumerable<string> Scopes { get; }
        public Uri ClientRegistrationUri { get; }
        public Uri TokenEndpointUri { get; }
        public Uri AuthorizationEndpointUri { get; }
        public string KeyName { get; }
    }
}
