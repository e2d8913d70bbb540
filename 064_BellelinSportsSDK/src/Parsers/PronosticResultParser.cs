/*
 * Reads a pronostic result element into a PronosticResult. Ids and the vote total become integers,
 * Result becomes a double read with the invariant culture, HasUserVoted becomes a bool, and logos
 * and short names stay as text. No nested parser is needed, so the class has no constructor
 * dependencies. A null element yields null, unknown children and all attributes are ignored, and a
 * repeated child keeps its last value.
 */
using System;
using System.Globalization;
using System.Xml.Linq;

using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    public class PronosticResultParser : BaseParser, IParser<XElement, PronosticResult>
    {

        public PronosticResult Parse(XElement input)
        {
              PronosticResult result = null;

             if (input != null)
            {
                result = new PronosticResult();

               foreach (var elem in input.Elements())
                {
                    switch (elem.Name.LocalName)
                    {
                        // Here CompetitionMatchId must be numeric: text such as "M123" throws
                        // FormatException, and the exception escapes Parse with nothing returned.
                        case "CompetitionMatchId":
                            result.CompetitionMatchId = Int32.Parse(elem.Value);
                            break;
                        case "TeamHomeId":
                            result.HomeTeamId = Int32.Parse(elem.Value);
                            break;
                        case "TeamAwayId":
                            result.AwayTeamId = Int32.Parse(elem.Value);
                            break;
                        case "TeamHomeLogo":
                            result.HomeTeamLogo = elem.Value;
                            break;
                        case "TeamAwayLogo":
                            result.AwayTeamLogo = elem.Value;
                            break;
                        case "Result":
                            // Parsed with the invariant culture, so "0.75" reads as 0.75
                            // whatever the current culture.
                            result.Result = Double.Parse(elem.Value, CultureInfo.InvariantCulture);
                            break;
                        case "TeamHomeShortName":
                            result.HomeTeamShortName = elem.Value;
                            break;
                        case "TeamAwayShortName":
                            result.AwayTeamShortName = elem.Value;
                            break;
                        // A TotalVotes value above 2147483647 throws OverflowException rather than
                        // wrapping.
                        case "TotalVotes":
                            result.TotalVotes = Int32.Parse(elem.Value);
                            break;
                        // Boolean.Parse takes "true" or "False" in any case but throws on "1" or
                        // an empty element, so HasUserVoted must be spelled out as a word.
                        case "HasUserVoted":
                            result.HasUserVoted = Boolean.Parse(elem.Value);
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

            // A non-null element always yields an object, even one whose properties are all at
            // their defaults.
            return result;

        }
    }
}
