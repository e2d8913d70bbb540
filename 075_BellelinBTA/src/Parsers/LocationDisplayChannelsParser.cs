/*
 * Turns every child with a caller-given name into a location display channel through the injected
 * item parser and returns them as a list.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
	public class LocationDisplayChannelsParser : BTAParserBase,
		IStringFilteringParser<XElement, List<LocationDisplayChannel>>
	{
		private IParser<XElement, LocationDisplayChannel> _LocationDisplayChannelParser;

		public LocationDisplayChannelsParser(
			IParser<XElement, LocationDisplayChannel> locationDisplayChannelParser)
			: base()
		{
			this._LocationDisplayChannelParser = locationDisplayChannelParser
				?? throw new ArgumentNullException("locationDisplayChannelParser");
		}

		public List<LocationDisplayChannel> Parse(
			XElement parent,
			string elementName)
		{
			// Elements is called on parent directly, so parent must be non-null; no matching
			// children yields an empty list, and ToList runs the item parser at once.
			return parent.Elements(elementName)
				.Select(e => _LocationDisplayChannelParser.Parse(e)).ToList();
		}
	}
}
