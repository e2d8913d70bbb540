/*
 * Reads a match-vote result from XML into a TeamVoteResult object. Parse maps each direct child by
 * local name, renaming the TeamHome and TeamAway elements to HomeTeam and AwayTeam properties.
 * Integer and boolean values are parsed strictly and the two results are parsed as
 * culture-invariant doubles. An unknown child is skipped, a duplicate overwrites, and a parse
 * failure throws out of Parse.
 */
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

using System.Globalization;
using System.Xml.Linq;

namespace Bellelin.Sports.SDK.Parsers
{
    public class TeamVoteResultParser : BaseParser, IParser<XElement, TeamVoteResult>
    {
        public TeamVoteResult Parse(XElement input)
        {
            TeamVoteResult output = null;

            // Null input yields null instead of an empty result.
            if (input != null)
            {
                output = new TeamVoteResult();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.LocalName)
                    {
                        case "CompetitionMatchId":
                            // int.Parse throws on empty or non-numeric text, so every id element
                            // that is present must hold a number.
                            output.CompetitionMatchId = int.Parse(element.Value);
                            break;
                        case "TeamHomeId":
                            // The element prefix order is swapped ("TeamHomeId" becomes
                            // HomeTeamId), so search by the XML name when tracing a value.
                            output.HomeTeamId = int.Parse(element.Value);
                            break;
                        case "TeamAwayId":
                            output.AwayTeamId = int.Parse(element.Value);
                            break;
                        case "TeamHomeLogo":
                            output.HomeTeamLogo = element.Value;
                            break;
                        case "TeamAwayLogo":
                            output.AwayTeamLogo = element.Value;
                            break;
                        case "TeamHomeResult":
                            // double.Parse uses the invariant culture, so "0.5" parses as a half
                            // whatever the current culture's decimal separator is.
                            output.HomeTeamResult = double.Parse(element.Value, CultureInfo.InvariantCulture);
                            break;
                        case "TeamAwayResult":
                            // With the invariant culture a comma is read as a thousands separator,
                            // so "1,5" parses as 15, not one and a half; "1.5" gives 1.5.
                            output.AwayTeamResult = double.Parse(element.Value, CultureInfo.InvariantCulture);
                            break;
                        case "HasUserVoted":
                            // Unlike the nullable flags in other parsers, an empty HasUserVoted
                            // element throws FormatException here.
                            output.HasUserVoted = bool.Parse(element.Value);
                            break;
                        case "FavoriteTeamId":
                            output.FavoriteTeamId = int.Parse(element.Value);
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
