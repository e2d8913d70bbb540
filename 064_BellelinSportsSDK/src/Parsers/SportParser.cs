/*
 * Turns a sport element into a Sport with an integer Id and a text Name; null input gives null,
 * and unknown children and all attributes are ignored.
 */
using System;
using System.Xml.Linq;

using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers
{
    public class SportParser : BaseParser, IParser<XElement, Sport>
    {

        public Sport Parse(XElement input)
        {
              Sport result = null;

             if (input != null)
            {
                result = new Sport();

               foreach (var elem in input.Elements())
                {
                    switch (elem.Name.LocalName)
                    {
                        // Id goes through Int32.Parse, so " 7 " reads as 7, while an empty or
                        // non-numeric Id throws FormatException out of Parse.
                        case "Id":
                            result.Id = Int32.Parse(elem.Value);
                            break;
                        // Name keeps the full text, including any leading or trailing spaces.
                        case "Name":
                            result.Name = elem.Value;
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
