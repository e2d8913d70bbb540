/*
 * Builds a PartnersConfiguration from an XML element, delegating a direct Netflix child to an
 * injected NetflixConfiguration parser and storing its result as NetflixConfig; a null element
 * yields null.
 */
using System;
using System.Xml.Linq;
using Bellelin.TV.BOOT.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    public class PartnersConfigurationParser : ParserBase, IParser<XElement, PartnersConfiguration>
    {
        private IParser<XElement, NetflixConfiguration> _NetflixConfigurationParser;

        public PartnersConfigurationParser(IParser<XElement, NetflixConfiguration> netflixConfigurationParser)
        {
            // The Netflix parser is required up front so a Netflix child can be delegated without
            // a null check.
            _NetflixConfigurationParser = netflixConfigurationParser ?? throw new ArgumentNullException(nameof(netflixConfigurationParser));
        }

        protected virtual PartnersConfiguration Parse(XElement input)
        {
            PartnersConfiguration result = null;

            if (input != null)
            {
                result = new PartnersConfiguration();

                foreach (var element in input.Elements())
                {
                    var name = element.Name.ToString();

                    switch (name)
                    {
                        // Only direct children are matched; with several Netflix elements the last
                        // one's result wins, and without any, NetflixConfig keeps the value a new
                        // PartnersConfiguration starts with.
                        case "Netflix":
                            result.NetflixConfig = _NetflixConfigurationParser.Parse(element);
                            break;
                        default:
                            break;
                    }
                }

                foreach (var attribute in input.Attributes())
                {
                    var name = attribute.Name.ToString();
                }
            }

            return result;
        }

        PartnersConfiguration IParser<XElement, PartnersConfiguration>.Parse(XElement input) => Parse(input);
    }
}
