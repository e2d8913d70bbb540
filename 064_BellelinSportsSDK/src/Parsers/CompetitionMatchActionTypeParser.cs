/*
 * Reads a CompetitionMatchActionType from an XML element, taking Id from an Id child via int.Parse
 * and ActionType from an ActionType child as text. Any other child and every attribute are only
 * passed to NotifyUnhandledProperty, and a null element yields null.
 */
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
	public class CompetitionMatchActionTypeParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.CompetitionMatchActionType>
    {
		public Model.FootballEPGRetriever.CompetitionMatchActionType Parse(XElement input)
        {
			Model.FootballEPGRetriever.CompetitionMatchActionType model = null;
			if (input != null)
			{
				model = new Model.FootballEPGRetriever.CompetitionMatchActionType();
				foreach(XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						case "Id":
							// An empty or non-numeric Id makes int.Parse throw, so no partial
							// model is returned.
							model.Id = int.Parse(element.Value);
							break;
						case "ActionType":
							model.ActionType = element.Value;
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
