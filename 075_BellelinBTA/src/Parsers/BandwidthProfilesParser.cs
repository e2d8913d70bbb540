/*
 * Builds a T_BandwidthProfiles from a list element by running each direct BandwidthProfile child
 * through the injected single-profile parser. The constructor rejects a null profile parser, and
 * other children and attributes set nothing.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class BandwidthProfilesParser : ParserBase<XElement, T_BandwidthProfiles>
    {
        private readonly IParser<XElement, T_BandwidthProfile> _BandwidthProfileParser;

        public BandwidthProfilesParser(IParser<XElement, T_BandwidthProfile> bandwidthProfileParser)
        {
            _BandwidthProfileParser = bandwidthProfileParser ?? throw new ArgumentNullException("bandwidthProfileParser");
        }

        protected override T_BandwidthProfiles Parse(XElement element)
        {
            T_BandwidthProfiles value = null;

            if (element != null)
            {
                // Unlike the other list parsers here, this one builds the collection in one step
                // by passing a materialized List to the constructor. ToList forces every child to
                // be parsed at this point. An element without BandwidthProfile children yields a
                // T_BandwidthProfiles over an empty list.
                value = new T_BandwidthProfiles(element.Elements("BandwidthProfile").Select(e => _BandwidthProfileParser.Parse(e)).ToList());

                foreach (XElement subElement in element.Elements())
                {
                    string elementName = subElement.Name.ToString();

                    switch (elementName)
                    {
                        case "BandwidthProfile":
                            break;

                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();
                }
            }

            return value;
        }
    }
}
