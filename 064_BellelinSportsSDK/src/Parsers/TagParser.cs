/*
 * Reads a tag element into a Tag whose only mapped property is Label, copied as text. Null input
 * gives null. An element without Label still yields a Tag with Label unset, and all other children
 * and attributes are ignored.
 */
using System.Xml.Linq;

using Bellelin.Sports.SDK.Model.FootballEPGRetriever;
using Bellelin.Sports.SDK.Model.News;

namespace Bellelin.Sports.SDK.Parsers
{
    public class TagParser : BaseParser, IParser<XElement, Tag>
    {

        public Tag Parse(XElement input)
        {
              Tag result = null;

             if (input != null)
            {
                result = new Tag();

               foreach (var elem in input.Elements())
                {
                    switch (elem.Name.LocalName)
                    {
                        // The text is copied without conversion; an empty Label element yields an
                        // empty string, and a repeated one keeps the last value.
                        case "Label":
                            result.Label = elem.Value;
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
