/*
 * Fills a CompetitionMatchHistory from the child elements of an XML element: Id and the two team
 * ids accept empty text as null, the other numbers go through int.Parse, ScheduleDateTime goes
 * through DateTime.Parse, and names and the logo stay text. Unknown children and all attributes
 * only reach NotifyUnhandledProperty, and a null element yields null.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
	public class CompetitionMatchHistoryParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.CompetitionMatchHistory>
    {
		public Model.FootballEPGRetriever.CompetitionMatchHistory Parse(XElement input)
        {
			Model.FootballEPGRetriever.CompetitionMatchHistory model = null;
			if (input != null)
			{
				model = new Model.FootballEPGRetriever.CompetitionMatchHistory();
				foreach(XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						case "Id":
							// An empty Id element, as in <Id/>, stores null, while <Id>250</Id>
							// stores 250.
							model.Id = string.IsNullOrEmpty(element.Value) ? (int?)null : int.Parse(element.Value);
							break;
						case "Season":
							model.Season = int.Parse(element.Value);
							break;
						case "IdalgoId":
							model.IdalgoId = int.Parse(element.Value);
							break;
						case "Status":
							model.Status = int.Parse(element.Value);
							break;
						case "TeamHomeId":
							// The XML names TeamHomeId and TeamAwayId become HomeTeamId and
							// AwayTeamId.
							model.HomeTeamId = string.IsNullOrEmpty(element.Value) ? (int?)null : int.Parse(element.Value);
							break;
						case "TeamAwayId":
							model.AwayTeamId = string.IsNullOrEmpty(element.Value) ? (int?)null : int.Parse(element.Value);
							break;
						case "LocalScore":
							// LocalScore and VisitorScore map to HomeTeamScore and AwayTeamScore;
							// both lack the empty check, so an empty score throws FormatException.
							model.HomeTeamScore = int.Parse(element.Value);
							break;
						case "VisitorScore":
							model.AwayTeamScore = int.Parse(element.Value);
							break;
						case "ScheduleDateTime":
							// DateTime.Parse uses the current culture, so the same text can read
							// differently on machines with other culture settings.
							model.Schedule = DateTime.Parse(element.Value);
							break;
						case "TeamHomeName":
							model.HomeTeamName = element.Value;
							break;
						case "TeamAwayName":
							model.AwayTeamName = element.Value;
							break;
						case "ProgramId":
							model.ProgramId = int.Parse(element.Value);
							break;
						case "CompetitionId":
							model.CompetitionId = int.Parse(element.Value);
							break;
						case "CompetitionLogo":
							model.CompetitionLogo = element.Value;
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
