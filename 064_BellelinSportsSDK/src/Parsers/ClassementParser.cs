/*
 * Fills a Classement standings row from the child elements of an XML element, matching each by
 * local name. Counts, ids, position and points go through int.Parse, TeamId may be empty and
 * become null, and the three average values are kept as raw text. A repeated element overwrites
 * the earlier value, so the last one read wins. Unknown children and every attribute only go to
 * NotifyUnhandledProperty, and null input returns null.
 */
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
	public class ClassementParser : BaseParser, IParser<XElement, Model.FootballEPGRetriever.Classement>
    {
		public Model.FootballEPGRetriever.Classement Parse(XElement input)
        {
			Model.FootballEPGRetriever.Classement model = null;
			if (input != null)
			{
				model = new Model.FootballEPGRetriever.Classement();
				foreach(XElement element in input.Elements())
				{
					switch (element.Name.LocalName)
					{
						case "CompetitionRoundId":
							model.CompetitionRoundId = int.Parse(element.Value);
							break;
						case "LastMatchDay":
							model.LastMatchDay = int.Parse(element.Value);
							break;
						case "TeamId":
							// An empty element such as <TeamId/> gives null, while
							// <TeamId>17</TeamId> gives 17; the other int fields have no such
							// guard and throw on empty text.
							model.TeamId = (string.IsNullOrEmpty(element.Value) ? (int?) null : int.Parse(element.Value));
							break;
						case "Position":
							model.Position = int.Parse(element.Value);
							break;
						case "Pos":
							model.Pos = int.Parse(element.Value);
							break;
						case "Evolution":
							model.Evolution = int.Parse(element.Value);
							break;
						case "TotalGoalsAgainst":
							model.TotalGoalsAgainst = int.Parse(element.Value);
							break;
						case "TotalDifGoals":
							// The element name TotalDifGoals maps to TotalGoalDifference;
							// int.Parse accepts a sign, so "-4" becomes -4.
							model.TotalGoalDifference = int.Parse(element.Value);
							break;
						case "Id":
							model.Id = int.Parse(element.Value);
							break;
						case "CompetitionRoundGroupId":
							model.CompetitionRoundGroupId = int.Parse(element.Value);
							break;
						case "Points":
							model.Points = int.Parse(element.Value);
							break;
						case "TotalMatchPlayed":
							model.TotalMatchesPlayed = int.Parse(element.Value);
							break;
						case "TotalMatchWin":
							model.TotalMatchesWon = int.Parse(element.Value);
							break;
						case "TotalMatchDraw":
							model.TotalMatchesDrawn = int.Parse(element.Value);
							break;
						case "TotalMatchLost":
							model.TotalMatchesLost = int.Parse(element.Value);
							break;
						case "TotalGoalsFor":
							model.TotalGoalsFor = int.Parse(element.Value);
							break;
						case "AveragePoints":
							// The averages stay strings, so no number or decimal-separator parsing
							// happens here.
							model.AveragePoints = element.Value;
							break;
						case "AverageGoalFor":
							model.AverageGoalFor = element.Value;
							break;
						case "AverageGoalAgainst":
							model.AverageGoalAgainst = element.Value;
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
