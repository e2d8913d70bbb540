/*
 * Copies the FirstName, LastName and Image children of a referee element into a Referee as plain
 * text, with no conversion step. A null element yields null. A missing child leaves its property
 * unset, a repeated child keeps its last text, and other children and all attributes are skipped.
 */
using System.Xml.Linq;

using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    public class RefereeParser : BaseParser, IParser<XElement, Referee>
    {

        public Referee Parse(XElement input)
        {
              Referee result = null;

             if (input != null)
            {
                result = new Referee();

               foreach (var elem in input.Elements())
                {
                    switch (elem.Name.LocalName)
                    {
                        case "FirstName":
                            result.FirstName = elem.Value;
                            break;
                        case "LastName":
                            result.LastName = elem.Value;
                            break;
                        // Image takes the element's full text, which is an empty string when the
                        // element is empty.
                        case "Image":
                            result.Image = elem.Value;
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
