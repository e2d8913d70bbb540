/*
 * Finds each direct child of a parent that has the given name and parses it with an injected
 * T_ChannelAccessUrl parser, keeping document order.
 */
namespace Bellelin.BTA.Parsers
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml.Linq;
	using Model;

	public class ChannelAccessUrlsParser : BTAParserBase, IStringFilteringParser<XElement, List<T_ChannelAccessUrl>>
	{
		private IParser<XElement, T_ChannelAccessUrl> _ChannelAccessUrlParser;

		public ChannelAccessUrlsParser(IParser<XElement, T_ChannelAccessUrl> channelAccessUrlParser)
		{
			_ChannelAccessUrlParser = (channelAccessUrlParser != null) ? channelAccessUrlParser :
				throw new ArgumentNullException(nameof(channelAccessUrlParser));
		}

		public List<T_ChannelAccessUrl> Parse(XElement parent, string elementName)
		{
			// Only direct children are matched, not deeper descendants. No match gives an empty
			// list, and a null parent throws.
			return parent.Elements(elementName).Select(e => _ChannelAccessUrlParser.Parse(e)).ToList();
		}
	}
}
