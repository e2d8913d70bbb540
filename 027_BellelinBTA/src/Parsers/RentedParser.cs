/*
 * Parses a rented-summary element into T_Rented. The RentedItems child is handed to the injected
 * list parser with the item name RentedItem. FreeRentals is parsed as an integer, and
 * IncentiveCounters goes to its own injected parser. Unknown children are skipped.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using System.Collections.Generic;

namespace Bellelin.BTA.Parsers
{	
	public class RentedParser : BTAParserBase, IParser<XElement, T_Rented>
	{
		private IStringFilteringParser<XElement, List<T_RentedItem>> _RentedItemsParser;
		private IParser<XElement, T_IncentiveCounters> _IncentiveCountersParser;
		public RentedParser(IStringFilteringParser<XElement, List<T_RentedItem>> rentedItemsParser,  IParser<XElement, T_IncentiveCounters> incentiveCountersParser)
		{
			_RentedItemsParser = rentedItemsParser ?? throw new ArgumentNullException(nameof(rentedItemsParser));
			_IncentiveCountersParser = incentiveCountersParser ?? throw new ArgumentNullException(nameof(incentiveCountersParser));
		}
		public T_Rented Parse(XElement element)
		{
			T_Rented result = null;
			// Null yields null; otherwise a T_Rented is always returned, even if no child matches.
			if( element != null )
			{
				result = new T_Rented();
				foreach(XElement el in element.Elements())
				{
					switch(el.Name.ToString())
					{
						case "RentedItems":
							// The items are grandchildren: RentedItems wraps the individual
							// RentedItem elements. A RentedItems element with no RentedItem
							// children gives an empty list.
							result.RentedItems = _RentedItemsParser.Parse(el, "RentedItem");
							break;
						case "FreeRentals":
							// int.Parse throws FormatException on non-numeric or empty text, which
							// aborts the whole parse.
							result.FreeRentals = int.Parse(el.Value);
							break;
						case "IncentiveCounters":
							result.IncentiveCounters = _IncentiveCountersParser.Parse(el);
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
