/*
 * Fills a CompetitionMatchStatistics from an XML element. Nine recognised children are converted
 * to integers, and four name children, a French and Dutch pair for each of the home and away
 * sides, are copied as text. It needs no other parser and throws nothing itself, so any exception
 * comes from int.Parse on a malformed value.
 */
namespace Bellelin.Sports.SDK.Parsers
{
    using System.Linq;
    using System.Xml.Linq;
    using Parsers;
    using Model.FootballEPGRetriever;

    public class CompetitionMatchStatisticsParser : BaseParser, IParser<XElement, CompetitionMatchStatistics>
    {
        /// <summary>
        /// Returns null for null input. Otherwise only direct children are read, matched
        /// case-sensitively on local name, with unknown names ignored and the last duplicate
        /// winning.
        /// </summary>
        public CompetitionMatchStatistics Parse(XElement input)
        {
            CompetitionMatchStatistics result = null;

            if (input != null)
            {
                result = new CompetitionMatchStatistics();

                XElement[] arrayOfElement = input.Elements().ToArray();

                foreach (XElement element in arrayOfElement)
                {
                    switch (element.Name.LocalName)
                    {
                        case "CompetitionMatchId":
                            // Every integer child is parsed with the current culture. Text such as
                            // " 3 " with surrounding whitespace is accepted, while "", "3.0" or a
                            // value above 2147483647 throws and ends the parse.
                            result.CompetitionMatchId = int.Parse(element.Value);
                            break;
                        case "TeamHomeId":
                            result.HomeTeamId = int.Parse(element.Value);
                            break;
                        case "TeamAwayId":
                            result.AwayTeamId = int.Parse(element.Value);
                            break;
                        case "TotalMatchPlayed":
                            result.TotalMatchesPlayed = int.Parse(element.Value);
                            break;
                        case "TeamHomeTotalWin":
                            result.HomeTeamTotalWins = int.Parse(element.Value);
                            break;
                        case "TeamAwayTotalWin":
                            result.AwayTeamTotalWins = int.Parse(element.Value);
                            break;
                        case "TotalDraw":
                            result.TotalDraws = int.Parse(element.Value);
                            break;
                        case "SeasonFrom":
                            result.FromSeason = int.Parse(element.Value);
                            break;
                        case "SeasonTo":
                            result.ToSeason = int.Parse(element.Value);
                            break;
                        case "TeamHomeNameFR":
                            // Name children are copied verbatim, so any whitespace inside the
                            // element stays in the value, and an empty element gives an empty
                            // string.
                            result.HomeTeamNameInFrench = element.Value;
                            break;
                        case "TeamHomeNameNL":
                            result.HomeTeamNameInDutch = element.Value;
                            break;
                        case "TeamAwayNameFR":
                            result.AwayTeamNameInFrench = element.Value;
                            break;
                        case "TeamAwayNameNL":
                            result.AwayTeamNameInDutch = element.Value;
                            break;
                    }
                }

                XAttribute[] arrayOfAttribute = input.Attributes().ToArray();

                foreach (XAttribute attribute in arrayOfAttribute)
                {
                    switch (attribute.Name.LocalName)
                    {
                        default:
                            break;
                    }
                }
            }

            return result;
        }
    }
}
