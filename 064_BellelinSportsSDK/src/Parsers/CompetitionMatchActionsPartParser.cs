/*
 * Turns an XML element into a CompetitionMatchActionsPart holding an integer Id and a text
 * Description, both read from child elements. Other children and all attributes just reach
 * NotifyUnhandledProperty, and a null element gives null.
 */
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
	public class CompetitionMatchActionsPartParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.CompetitionMatchActionsPart>
    {
		public Model.FootballEPGRetriever.CompetitionMatchActionsPart Parse(XElement input)
        {
			Model.FootballEPGRetriever.CompetitionMatchActionsPart model = null;
			if (input != null)
			{
				model = new Model.FootballEPGRetriever.CompetitionMatchActionsPart();
				foreach(XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						case "Id":
							// Id has no empty-text check, so an empty Id element throws
							// FormatException from int.Parse.
							model.Id = int.Parse(element.Value);
							break;
						case "Description":
							// An empty Description element stores an empty string.
							model.Description = element.Value;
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
