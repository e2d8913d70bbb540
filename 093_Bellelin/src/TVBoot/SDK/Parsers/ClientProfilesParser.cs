/*
 * Turns each ClientProfile child of an element into a ClientProfile through the injected parser
 * and gathers them into a ClientProfiles collection in document order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class ClientProfilesParser
        : ParserBase<XElement, ClientProfiles>
    {
        
        private readonly IParser<XElement, ClientProfile> _ClientProfileParser;

        public ClientProfilesParser(IParser<XElement, ClientProfile> clientProfileParser)
        {
            
            _ClientProfileParser = clientProfileParser ?? throw new ArgumentNullException("clientProfileParser");
        }


        protected override ClientProfiles Parse(XElement input)
        {
            
            ClientProfiles result = null;
            if (input != null)
            {
                result = new ClientProfiles();
                // Children with other names are skipped. An element with no ClientProfile children
                // gives an empty collection, while a null element gives null.
                result.AddRange(
                    input.Elements("ClientProfile").Select(e => _ClientProfileParser.Parse(e))
                );
            }
            return result;
        }
    }


}
