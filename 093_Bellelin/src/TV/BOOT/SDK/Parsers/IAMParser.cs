/*
 * Builds the IAM model from an IAM XML element, reading child elements by name and turning
 * URI-valued ones into Uri objects through the injected element parser. A null input still yields
 * an IAM object, with Audience, KeyId, RedirectUris and Scopes left null.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TVBoot.SDK.Parsers;
using ENode = System.Xml.Linq.XElement;

namespace Bellelin.TV.BOOT.SDK.Parsers
{
    internal class IAMParser : ParserBase<ENode, IAM>
    {
        private readonly IParser<ENode, Uri> _UriParser;

        public IAMParser(IParser<ENode, Uri> uriParser)
        {
            _UriParser = uriParser ?? throw new ArgumentNullException(nameof(uriParser));
        }

        protected override IAM Parse(ENode input)
        {
            // Prefers TokenEndpointUri; only when that element is missing does it fall back to the
            // older ClientCredentialGrantUri element, so either name in the XML fills
            // TokenEndpointUri.
            var tokenEndpoint = _UriParser.Parse(input?.Element(IAM.ELEMENTNAME_TOKEN_ENDPOINT_URI)
                             ?? input?.Element(IAM.ELEMENTNAME_CLIENT_CREDENTIAL_GRANT_URI));

            // RedirectUris and Scopes are deferred LINQ queries over the element, so the URI
            // parser runs again on each enumeration; redirect entries for which the parser returns
            // null are dropped.
            return new IAM()
            {
                Audience = input?.Element(IAM.ELEMENTNAME_AUDIENCE)?.Value,
                ClientRegistrationUri = _UriParser.Parse(input?.Element(IAM.ELEMENTNAME_CLIENT_REGISTRATION_URI)),
                TokenEndpointUri = tokenEndpoint,
                AuthorizationFlowUri = _UriParser.Parse(input?.Element(IAM.ELEMENTNAME_AUTHORIZATION_FLOW_URI)),
                RedirectUris = input
                    ?.Elements(IAM.ELEMENTNAME_REDIRECT_URI)
                    .Select(_UriParser.Parse)
                    .Where(uri => uri != null),
                Scopes = input?.Elements(IAM.ELEMENTNAME_SCOPE).Select(el => el.Value),
                KeyId = input?.Element(IAM.ELEMENTNAME_KEY_ID)?.Value
            };
        }
    }
}
