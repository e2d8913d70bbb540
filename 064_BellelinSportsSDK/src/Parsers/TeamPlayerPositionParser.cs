/*
 * Reads a player position element into a TeamPlayerPosition with an integer Id and French and
 * Dutch names as text; its output type matches what TeamPlayerParser expects for the Position
 * child. Null input gives null, and unknown children and all attributes are skipped.
 */
using System;
using System.Xml.Linq;

using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    public class TeamPlayerPositionParser : BaseParser, IParser<XElement, TeamPlayerPosition>
    {

        public TeamPlayerPosition Parse(XElement input)
        {
              TeamPlayerPosition result = null;

             if (input != null)
            {
                result = new TeamPlayerPosition();

               foreach (var elem in input.Elements())
                {
                    switch (elem.Name.LocalName)
                    {
                        // Id must be integer text; an empty or non-numeric Id throws
                        // FormatException out of Parse.
                        case "Id":
                            result.Id = Int32.Parse(elem.Value);
                            break;
                        // NameFR and NameNL fill separate properties, and a missing one is left
                        // unset rather than copied from the other.
                        case "NameFR":
                            result.NameInFrench = elem.Value;
                            break;
                        case "NameNL":
                            result.NameInDutch = elem.Value;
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
