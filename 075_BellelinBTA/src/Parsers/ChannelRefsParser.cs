/*
 * Parses each direct child of a parent whose name matches elementName into a T_Channel_ref through
 * the injected single-item parser, and returns the results in document order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class ChannelRefsParser : BTAParserBase, IStringFilteringParser<XElement, List<T_Channel_ref>>
    {
        private IParser<XElement, T_Channel_ref> _ChannelRefParser;

        public ChannelRefsParser(IParser<XElement, T_Channel_ref> channelRefParser)
        {
            // The item parser is required at construction, so Parse never runs without one.
            _ChannelRefParser = (channelRefParser != null) ? channelRefParser :
                throw new ArgumentNullException(nameof(channelRefParser));
        }

        public List<T_Channel_ref> Parse(XElement parent, string elementName)
        {
            // Returns an empty list when nothing matches; a null parent throws.
            return parent.Elements(elementName).Select(e => _ChannelRefParser.Parse(e)).ToList();
        }
    }
}
