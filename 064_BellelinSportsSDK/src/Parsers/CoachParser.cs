/*
 * Copies a coach's name, first name, picture and country details from the child elements of an XML
 * element into a Coach, all as plain strings. Nothing is converted, so an empty element stores an
 * empty string rather than null. Unknown children and all attributes go to
 * NotifyUnhandledProperty, and null input returns null.
 */
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
	public class CoachParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.Coach>
    {
		public Model.FootballEPGRetriever.Coach Parse(XElement input)
        {
			Model.FootballEPGRetriever.Coach model = null;
			if (input != null)
			{
				model = new Model.FootballEPGRetriever.Coach();
				foreach(XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						case "Name":
							model.Name = element.Value;
							break;
						case "FirstName":
							model.FirstName = element.Value;
							break;
						case "Picture":
							model.Picture = element.Value;
							break;
						// The FR and NL suffixes select the French and Dutch country-name
						// properties.
						case "CoachCountryFR":
							model.CountryInFrench = element.Value;
							break;
						case "CoachCountryNL":
							model.CountryInDutch = element.Value;
							break;
						case "CoachCountryCode":
							model.CountryCode = element.Value;
							break;
						default:
							NotifyUnhandledProperty(model, nameof(model), element.Name.LocalName);
							break;
					}
				}
				foreach(XAttribute attribute in input.Attributes())
				{
					switch (attribute.Name.LocalName)
					{
						//No known attributes available
						default:
							NotifyUnhandledProperty(model, nameof(model), attribute.Name.LocalName);
							break;
					}
				}
			}
			return model;
		}
	}
}
