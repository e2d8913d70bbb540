/*
 * Reads the pay-per-view part of a rented item. ChannelRef goes through the injected
 * channel-reference parser, DisplayChannelNumber is read as an integer, and ProgRefNo is kept as
 * text.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
namespace Bellelin.BTA.Parsers
{	
	public class RentedPpvParser : BTAParserBase, IParser<XElement, G_RentedPpv>
	{
		private IParser<XElement, T_Channel_ref> _ChannelRefParser;
		public RentedPpvParser(IParser<XElement, T_Channel_ref> channelRefParser)
		{
			_ChannelRefParser = channelRefParser ?? throw new ArgumentNullException(nameof(channelRefParser));
		}
		public G_RentedPpv Parse(XElement element)
		{
			G_RentedPpv result = null;
			// Null in, null out; any other element returns an object whose unmatched fields keep
			// their defaults.
			if( element != null )
			{
				result = new G_RentedPpv();
				foreach(XElement el in element.Elements())
				{
					switch(el.Name.ToString())
					{
						case "ChannelRef":
							result.ChannelRef = _ChannelRefParser.Parse(el);
							break;
						case "DisplayChannelNumber":
							// Non-numeric text throws FormatException from int.Parse.
							result.DisplayChannelNumber = int.Parse(el.Value);
							break;
						case "ProgRefNo":
							result.ProgramReferenceNumber = el.Value;
							break;
					}
				}
				foreach (XAttribute attr in element.Attributes())
				{
					switch(attr.Name.ToString())
					{
					}
				}
			}
			return result;
		}
	}	
}
