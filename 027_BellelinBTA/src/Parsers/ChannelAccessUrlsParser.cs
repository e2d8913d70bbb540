/*
 * Collects every direct child of a parent that has a given name into a list, parsing each in
 * document order with the injected single-URL parser.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    
    public class ChannelAccessUrlsParser : BTAParserBase, IStringFilteringParser<XElement, List<T_ChannelAccessUrl>>
    {
        private IParser<XElement, T_ChannelAccessUrl> _ChannelAccessUrlParser;

        public ChannelAccessUrlsParser(IParser<XElement, T_ChannelAccessUrl> channelAccessUrlParser)
        {
            _ChannelAccessUrlParser = channelAccessUrlParser ?? throw new ArgumentNullException("channelAccessUrlParser");
        }

        public List<T_ChannelAccessUrl> Parse(XElement parent, string elementName)
        {
            // The parent must not be null, because Elements is called on it directly. When no
            // child has the requested name, the result is an empty list.
            return parent.Elements(elementName).Select(e => _ChannelAccessUrlParser.Parse(e)).ToList();
        }
    }
}
