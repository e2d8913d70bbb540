/*
 * Wraps a T-RentalItem element into a RentalItems collection holding one RentalItem. RentalType is
 * matched by name against RentalType.Values, RentalTRC goes to the injected TRC parser, and
 * RentalItem goes to the injected rental-item parser.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{	
	public class RentalItemsParser : BTAParserBase, IParser<XElement, RentalItems>
	{
		private IParser<XElement, T_TRC> _TRCParser;
		private IParser<XElement, T_RentalItem> _RentalItemParser;
		public RentalItemsParser(IParser<XElement, T_TRC> trcParser, IParser<XElement, T_RentalItem> rentalItemParser)
		{
			_TRCParser = trcParser ?? throw new ArgumentNullException(nameof(trcParser));
			_RentalItemParser = rentalItemParser ?? throw new ArgumentNullException(nameof(rentalItemParser));
		}
		public RentalItems Parse(XElement parentElement)
		{
			// Null in gives null; a non-null element always gives a collection, possibly empty.
			RentalItems result = null;
			if( parentElement != null )
			{
				result = new RentalItems();
				// Only a direct child named exactly RentalType, with no namespace, triggers
				// filling; otherwise the collection stays empty.
				if (parentElement.Elements().Any(e => e.Name == "RentalType"))
				{
					// T-RentalItem --> RentalItems
					var rentalItem = new RentalItem();
					// Added before its fields are filled; the later assignments still show in the
					// collection because the same object is held.
					result.Add(rentalItem);
					foreach (XElement el in parentElement.Elements())
					{
						switch(el.Name.ToString())
						{
							case "RentalType":
								// Text that matches no Name leaves RentalType at FirstOrDefault's
								// default value.
								rentalItem.RentalType = RentalType.Values.FirstOrDefault(t => t.Name == el.Value);
								break;
							case "RentalTRC":
								rentalItem.RentalTrc = _TRCParser.Parse(el);
								break;
							case "RentalItem":
								rentalItem.T_RentalItem = _RentalItemParser.Parse(el);
								break;
						}
					}
					// Get Attributes for T_RentalItem
					foreach (XAttribute attr in parentElement.Attributes())
					{
						switch(attr.Name.ToString())
						{
						}
					}
			    }
				
			}
			return result;
		}
	}	
}
