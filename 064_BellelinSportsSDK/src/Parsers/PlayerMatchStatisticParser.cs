/*
 * Builds a PlayerMatchStatistic from an XML element: the match child goes to the injected
 * CompetitionMatch parser, and five count children are read as integers. A null element gives
 * null. Otherwise each known child sets one property, a missing child leaves its property at the
 * type default, and a repeated child's last value wins. Unknown children and all attributes are
 * ignored.
 */
using System;
using System.Xml.Linq;

using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    public class PlayerMatchStatisticParser : BaseParser, IParser<XElement, PlayerMatchStatistic>
    {
        private readonly IParser<XElement, CompetitionMatch> _CompetitionMatchParser;

        public PlayerMatchStatisticParser(IParser<XElement, CompetitionMatch> competitionMatchParser)
        {
            if (competitionMatchParser == null)
                throw new ArgumentNullException(nameof(competitionMatchParser));

            _CompetitionMatchParser = competitionMatchParser;
        }

        protected virtual IParser<XElement, CompetitionMatch> CompetitionMatchParser
        {
           get { return _CompetitionMatchParser;}
        }


        public PlayerMatchStatistic Parse(XElement input)
        {
              PlayerMatchStatistic result = null;

             if (input != null)
            {
                result = new PlayerMatchStatistic();

               foreach (var elem in input.Elements())
                {
                    switch (elem.Name.LocalName)
                    {
                        // This case name is lower-case match, unlike the others, and the string
                        // switch compares with exact case, so an element named Match falls to
                        // default and is skipped.
                        case "match":
                            result.Match = this._CompetitionMatchParser.Parse(elem);
                            break;
                        case "TotalGoals":
                            // Int32.Parse throws FormatException on empty or non-numeric text,
                            // such as an empty TotalGoals element, and OverflowException above
                            // 2147483647, so one bad count aborts the whole parse with no partial
                            // result.
                            result.TotalGoals = Int32.Parse(elem.Value);
                            break;
                        case "TotalPenalties":
                            result.TotalPenalties = Int32.Parse(elem.Value);
                            break;
                        case "TotalAssists":
                            result.TotalAssists = Int32.Parse(elem.Value);
                            break;
                        case "TotalYellowCards":
                            result.TotalYellowCards = Int32.Parse(elem.Value);
                            break;
                        case "TotalRedCards":
                            result.TotalRedCards = Int32.Parse(elem.Value);
                            break;

                        default:
                            // Continue
                            break;
                    }
                }

                foreach (var attr in input.Attributes())
                {
                    switch (attr.Name.LocalName)
                    {
                        default:
                            // Continue
                            break;
                    }
                }
            }

            return result;

        }
    }
}
