/*
 * Turns a container element into a ClientProfiles collection by passing each direct
 * "ClientProfile" child to the injected single-profile parser, keeping document order. The
 * instance comes from an overridable factory, and the interface Parse forwards to the protected
 * Parse, so subclasses can replace either step.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    public class ClientProfilesParser
        : ParserBase, IParser<XElement, ClientProfiles>
    {
        public ClientProfilesParser(IParser<XElement, ClientProfile> clientProfileParser)
        {
            // Null is rejected here, so Parse can call the profile parser without checking.
            ClientProfileParser = clientProfileParser ?? throw new ArgumentNullException("clientProfileParser");
        }

        protected virtual IParser<XElement, ClientProfile> ClientProfileParser { get; }

        protected virtual ClientProfiles Parse(XElement input)
        {
            ClientProfiles clientProfiles = null;

            if (input != null)
            {
                clientProfiles = CreateClientProfilesInstance();

                // Only direct children named exactly "ClientProfile", with no namespace, are
                // taken. A container with none yields an empty collection, not null.
                clientProfiles.AddRange(input.Elements("ClientProfile").Select(e => ClientProfileParser.Parse(e)));

                foreach (var childElement in input.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case "ClientProfile":
                            break;
                    }
                }

                foreach (var attribute in input.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                    }
                }
            }

            return clientProfiles;
        }

        protected virtual ClientProfiles CreateClientProfilesInstance()
        {
            return new ClientProfiles();
        }

        ClientProfiles IParser<XElement, ClientProfiles>.Parse(XElement input)
        {
            return Parse(input);
        }
    }
}
