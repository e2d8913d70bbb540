/*
 * Reads a sub-channel element into a SubChannel with an integer Id and a text Name, the same shape
 * SportParser reads for Sport. Null input gives null. Other children and all attributes are
 * skipped, and a repeated child keeps its last value.
 */
using System;
using System.Xml.Linq;

using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Model.News;

namespace Bellelin.Sports.SDK.Parsers
{
    public class SubChannelParser : BaseParser, IParser<XElement, SubChannel>
    {

        public SubChannel Parse(XElement input)
        {
              SubChannel result = null;

             if (input != null)
            {
                result = new SubChannel();

               foreach (var elem in input.Elements())
                {
                    switch (elem.Name.LocalName)
                    {
                        // Int32.Parse throws FormatException on empty or non-numeric text and
                        // OverflowException past the int range, and either one ends the parse.
                        case "Id":
                            result.Id = Int32.Parse(elem.Value);
                            break;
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
