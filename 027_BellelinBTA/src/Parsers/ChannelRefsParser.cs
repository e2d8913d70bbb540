/*
 * Gathers every direct child of a parent that has the requested name into a list of T_Channel_ref,
 * parsing each with the injected single-reference parser.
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
            _ChannelRefParser = channelRefParser ?? throw new ArgumentNullException("channelRefParser");
        }

        public List<T_Channel_ref> Parse(XElement parent, string elementName)
        {
            // Items follow document order. The parent must be non-null, because Elements is called
            // on it directly.
            return parent.Elements(elementName).Select(e => _ChannelRefParser.Parse(e)).ToList();
        }
    }
}
