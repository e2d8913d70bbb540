/*
 * Turns an XML element holding one team's competition statistics into a TeamStats object. Parse
 * reads each direct child by local name: two competition names are copied as text, TeamId becomes
 * a nullable integer, and every other known field is parsed as a required integer. Unknown
 * children are ignored, and a repeated element overwrites the earlier value. A bad number throws
 * out of Parse and no partial result is returned.
 */
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

using System.Xml.Linq;
using System;

namespace Bellelin.Sports.SDK.Parsers
{
    public class TeamStatsParser : BaseParser, IParser<XElement, TeamStats>
    {
        public TeamStats Parse(XElement input)
        {
            TeamStats output = null;

            // Null input gives null; otherwise a fresh TeamStats is filled and returned.
            if (input != null)
            {
                output = new TeamStats();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        // The text is copied exactly as it appears, with no trimming, and an empty
                        // element gives an empty string rather than null.
                        case "CompetitionNameFR":
                            output.CompetitionNameInFrench = element.Value;
                            break;
                        case "CompetitionNameNL":
                            output.CompetitionNameInDutch = element.Value;
                            break;
                        case "Id":
                            // These integer fields have no empty-value handling, so an empty
                            // element such as <Id/> throws FormatException instead of leaving the
                            // field unset.
                            output.Id = int.Parse(element.Value);
                            break;
                        case "CompetitionId":
                            output.CompetitionId = int.Parse(element.Value);
                            break;
                        case "TeamId":
                            // TeamId is the only field in this parser that tolerates an empty
                            // element: "42" gives 42, and "" gives null.
                            TeamStats teamStats = output;
                            int? teamId;
                            // IsNullOrEmpty does not treat whitespace as empty, so "  " reaches
                            // int.Parse and throws FormatException, while " 42 " still parses as
                            // 42 because int.Parse trims surrounding whitespace by default.
                            if (!String.IsNullOrEmpty(element.Value))
                            {
                                teamId = int.Parse(element.Value);
                            }
                            else
                            {
                                int? noValue = null;
                                teamId = noValue;
                            }
                            // An absent TeamId element never reaches this assignment, so the
                            // property keeps its initial value; null here therefore means the
                            // element was present but empty.
                            teamStats.TeamId = teamId;
                           
                            break;
                        case "TotalPlayed":
                            output.TotalPlayed = int.Parse(element.Value);
                            break;
                        case "TotalPlayedHome":
                            output.TotalPlayedHome = int.Parse(element.Value);
                            break;
                        case "TotalPlayedAway":
                            output.TotalPlayedAway = int.Parse(element.Value);
                            break;
                        // This yellow-card element maps to a singular property of the same name,
                        // unlike the player parser, which maps the same element name to a plural
                        // property.
                        case "TotalYellowCard":
                            output.TotalYellowCard = int.Parse(element.Value);
                            break;
                        case "TotalYellowCardHome":
                            output.TotalYellowCardHome = int.Parse(element.Value);
                            break;
                        case "TotalYellowCardAway":
                            output.TotalYellowCardAway = int.Parse(element.Value);
                            break;
                        case "TotalRedCard":
                            output.TotalRedCard = int.Parse(element.Value);
                            break;
                        case "TotalRedCardHome":
                            output.TotalRedCardHome = int.Parse(element.Value);
                            break;
                        case "TotalRedCardAway":
                            output.TotalRedCardAway = int.Parse(element.Value);
                            break;
                        case "TotalLost":
                            output.TotalLost = int.Parse(element.Value);
                            break;
                        case "TotalLostHome":
                            output.TotalLostHome = int.Parse(element.Value);
                            break;
                        case "TotalLostAway":
                            output.TotalLostAway = int.Parse(element.Value);
                            break;
                        case "TotalScoredGoal":
                            output.TotalScoredGoal = int.Parse(element.Value);
                            break;
                        case "TotalScoredGoalHome":
                            output.TotalScoredGoalHome = int.Parse(element.Value);
                            break;
                        case "TotalScoredGoalAway":
                            output.TotalScoredGoalAway = int.Parse(element.Value);
                            break;
                        case "TotalAgainstGoal":
                            output.TotalAgainstGoal = int.Parse(element.Value);
                            break;
                        case "TotalAgainstGoalHome":
                            output.TotalAgainstGoalHome = int.Parse(element.Value);
                            break;
                        case "TotalAgainstGoalAway":
                            output.TotalAgainstGoalAway = int.Parse(element.Value);
                            break;
                        case "TotalWon":
                            output.TotalWon = int.Parse(element.Value);
                            break;
                        case "TotalWonHome":
                            output.TotalWonHome = int.Parse(element.Value);
                            break;
                        case "TotalWonAway":
                            output.TotalWonAway = int.Parse(element.Value);
                            break;
                        case "TotalDraw":
                            output.TotalDraw = int.Parse(element.Value);
                            break;
                        case "TotalDrawHome":
                            output.TotalDrawHome = int.Parse(element.Value);
                            break;
                        case "TotalDrawAway":
                            output.TotalDrawAway = int.Parse(element.Value);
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
