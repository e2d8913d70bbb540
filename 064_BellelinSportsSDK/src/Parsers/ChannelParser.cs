/*
 * Builds a Channel solely from the attributes of an XML element, copying logo, type, lang and
 * team_id as text and parsing nr as an int. Child elements are only reported through
 * NotifyUnhandledProperty. Null input returns null.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
	public class ChannelParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.Channel>
    {
		public Model.FootballEPGRetriever.Channel Parse(XElement input)
        {
			Model.FootballEPGRetriever.Channel model = null;
			if (input != null)
			{
				model = new Model.FootballEPGRetriever.Channel();
				foreach(XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						//No known elements available
						default:
							NotifyUnhandledProperty(model, nameof(model), element.Name.LocalName);
							break;
					}
				}
				// Attributes outside the five listed fall through the switch silently, with no
				// NotifyUnhandledProperty call.
				foreach(XAttribute attribute in input.Attributes())
				{
					switch (attribute.Name.LocalName)
					{
						case "nr":
							model.Number = int.Parse(attribute.Value);
							break;
						case "logo":
							model.Logo = attribute.Value;
							break;
						case "type":
							model.Type = attribute.Value;
							break;
						case "lang":
							model.Language = attribute.Value;
							break;
						case "team_id":
							model.TeamId = attribute.Value;
							break;
					}
				}
			}
			return model;
		}
	}
}
