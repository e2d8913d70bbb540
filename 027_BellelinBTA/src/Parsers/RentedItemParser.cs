/*
 * Parses one rented-item element into T_RentedItem. The element as a whole is first given to the
 * movie parser, and the PPV parser is tried only when the movie result is null. The item's own
 * children are then dispatched by name: transaction id and times are parsed inline, and
 * web-access, app and DCCSpent references go to their injected parsers. All five collaborators are
 * required at construction.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;
namespace Bellelin.BTA.Parsers
{	
	public class RentedItemParser : BTAParserBase, IParser<XElement, T_RentedItem>
	{
		private IParser<XElement, G_RentedMovie> _RentedMovieParser;
		private IParser<XElement, G_RentedPpv> _RentedPpvParser;
		private IParser<XElement, T_WebAccess_ref> _WebAccessRefParser;
		private IParser<XElement, T_App_ref> _AppRefParser;
		private IParser<XElement, DCCSpent> _DccSpentParser;
		public RentedItemParser(IParser<XElement, G_RentedMovie> rentedMovieParser, IParser<XElement, G_RentedPpv> rentedPpvParser, IParser<XElement, T_WebAccess_ref> webAccessRefParser, IParser<XElement, T_App_ref> appRefParser, IParser<XElement, DCCSpent> dccSpentParser)
		{
			_RentedMovieParser = rentedMovieParser ?? throw new ArgumentNullException(nameof(rentedMovieParser));
			_RentedPpvParser = rentedPpvParser ?? throw new ArgumentNullException(nameof(rentedPpvParser));
			_WebAccessRefParser = webAccessRefParser ?? throw new ArgumentNullException(nameof(webAccessRefParser));
			_AppRefParser = appRefParser ?? throw new ArgumentNullException(nameof(appRefParser));
			_DccSpentParser = dccSpentParser ?? throw new ArgumentNullException(nameof(dccSpentParser));
		}
		public T_RentedItem Parse(XElement element)
		{
			T_RentedItem result = null;
			if( element != null )
			{
				result = new T_RentedItem();
				// The movie and PPV parsers receive this element itself, not a child, so they read
				// the same children as the loop below.
				result.RentedMovie = _RentedMovieParser.Parse(element);
				// RentedPpv stays unset whenever the movie parser returns a non-null object.
				if (result.RentedMovie == null)
				{
					result.RentedPpv = _RentedPpvParser.Parse(element);
				}
				// Unknown child names are ignored; a repeated name keeps the last value.
				foreach(XElement el in element.Elements())
				{
					switch(el.Name.ToString())
					{
						case "RentalTransactionID":
							result.RentalTransactionId = int.Parse(el.Value);
							break;
						case "StartTime":
							// The element holds a whole number that ToDateTimeWithBase1970Jan1st
							// turns into a DateTime, unlike the string date parser in
							// RentalInformationParser.
							result.StartTime = long.Parse(el.Value).ToDateTimeWithBase1970Jan1st();
							break;
						case "ExpireTime":
							result.ExpireTime = long.Parse(el.Value).ToDateTimeWithBase1970Jan1st();
							break;
						case "WebAccessRef":
							result.WebAccessRef = _WebAccessRefParser.Parse(el);
							break;
						case "AppRef":
							result.AppRef = _AppRefParser.Parse(el);
							break;
						case "DCCSpent":
							result.DccSpent = _DccSpentParser.Parse(el);
							break;
					}
				}
				// Get Attributes for T_RentedItem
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
