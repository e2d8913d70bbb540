using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Turns every direct child with the given name into a model, in document order.
    /// </summary>
    public class LocationDisplayChannelsParser : BTAParserBase, IStringFilteringParser<XElement, List<LocationDisplayChannel>>
    {
        IParser<XElement, LocationDisplayChannel> _LocationDisplayChannelParser;
        public LocationDisplayChannelsParser(IParser<XElement, LocationDisplayChannel> locationDisplayChannelParser)
        {
            if (locationDisplayChannelParser == null) throw new ArgumentNullException("locationDisplayChannelParser");

            _LocationDisplayChannelParser = locationDisplayChannelParser;
        }

        public List<LocationDisplayChannel> Parse(XElement parent, string elementName)
        {
            // parent must not be null. A null from the item parser is never produced here, because
            // Elements only yields existing elements.
            return parent.Elements(elementName).Select(e => _LocationDisplayChannelParser.Parse(e)).ToList();
        }
    }
}
