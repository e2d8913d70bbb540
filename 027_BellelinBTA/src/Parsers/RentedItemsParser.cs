/*
 * Parses each child of parent named elementName into a T_RentedItem through the injected parser.
 * The items come back as a list in document order.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;
using Bellelin.BTA.Model;
namespace Bellelin.BTA.Parsers
{	
	public class RentedItemsParser : BTAParserBase, IStringFilteringParser<XElement, List<T_RentedItem>>
	{
		private IParser<XElement, T_RentedItem> _RentedItemParser;
		public RentedItemsParser(IParser<XElement, T_RentedItem> rentedItemParser)
		{
			_RentedItemParser = rentedItemParser ?? throw new ArgumentNullException(nameof(rentedItemParser));
		}
		public List<T_RentedItem> Parse(XElement parent, string elementName)
		{
			// A null parent or a null or empty name returns null, not an empty list; otherwise the
			// list may be empty.
			if (parent != null && !string.IsNullOrEmpty(elementName))
			{
				return parent.Elements(elementName).Select(e => _RentedItemParser.Parse(e)).ToList();
			}
			return null;
		}
	}	
}
