/*
 * Turns an XML element holding one player's statistics into a TeamPlayerStats object, reading each
 * known child element as a 32-bit integer. Parse walks the direct children once, in document
 * order, and picks the target property by the child's local name. Namespaces and unknown names are
 * ignored, and a later duplicate overwrites an earlier one. If any value fails to parse, the
 * exception leaves Parse and the partly filled object is lost.
 */
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    public class TeamPlayerStatsParser : BaseParser, IParser<XElement, TeamPlayerStats>
    {
        public TeamPlayerStats Parse(XElement input)
        {
            TeamPlayerStats output = null;

            // A null input returns null without throwing; any other input returns a new object,
            // even when none of its children match a case.
            if (input != null)
            {
                output = new TeamPlayerStats();
                // Only direct children are read, so a statistic nested one level deeper is
                // skipped; a property whose element is absent keeps the value TeamStats'
                // constructor gave it.
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case "AverageTimePlayed":
                            // int.Parse follows the current culture and throws on an empty or
                            // non-numeric value: "87" gives 87, "" throws FormatException, and
                            // "3000000000" throws OverflowException.
                            output.AverageTimePlayed = int.Parse(element.Value);
                            break;
                        case "StartedAsSubstitute":
                            output.StartedAsSubstitute = int.Parse(element.Value);
                            break;
                        case "CompetitionId":
                            output.CompetitionId = int.Parse(element.Value);
                            break;
                        case "PlayerId":
                            output.PlayerId = int.Parse(element.Value);
                            break;
                        case "TotalScoredGoals":
                            output.TotalScoredGoals = int.Parse(element.Value);
                            break;
                        case "TotalScoredGoalsHome":
                            output.TotalScoredGoalsHome = int.Parse(element.Value);
                            break;
                        case "TotalScoredGoalsAway":
                            output.TotalScoredGoalsAway = int.Parse(element.Value);
                            break;
                        case "TotalScoredPenalties":
                            output.TotalScoredPenalties = int.Parse(element.Value);
                            break;
                        // The element names are singular ("TotalYellowCard", "TotalRedCard") while
                        // the properties are plural, so renaming either side must keep this
                        // pairing.
                        case "TotalYellowCard":
                            output.TotalYellowCards = int.Parse(element.Value);
                            break;
                        case "TotalRedCard":
                            output.TotalRedCards = int.Parse(element.Value);
                            break;
                        case "TotalPlayedMatches":
                            output.TotalPlayedMatches = int.Parse(element.Value);
                            break;
                        case "TotalStartedMatches":
                            output.TotalStartedMatches = int.Parse(element.Value);
                            break;
                        case "TotalTimePlayed":
                            output.TotalTimePlayed = int.Parse(element.Value);
                            break;
                        case "TotalAssists":
                            output.TotalAssists = int.Parse(element.Value);
                            break;
                        case "TotalIsStarter":
                            output.TotalIsStarter = int.Parse(element.Value);
                            break;
                        case "TotalIsSubstituteIn":
                            output.TotalIsSubstituteIn = int.Parse(element.Value);
                            break;
                    }
                }
                foreach (XAttribute attribute in input.Attributes())
                {
                    switch (attribute.Name.LocalName)
                    {
                    }
                }
            }

            return output;
        }
    }
}
