/*
 * Turns one Airing element into an Airing object. The content type is looked up by name, the
 * channel id is copied as text, the start time is read as a whole number and converted, and the
 * duration is read as an int. Unknown children and all attributes are ignored, and a null element
 * gives null.
 */
using Bellelin.BTA.Model;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class AiringParser : BTAParserBase, IParser<XElement, Airing>
    {
        public Airing Parse(XElement element)
        {
            Airing airing = null;

            if (element != null)
            {
                airing = new Airing();

                foreach (var el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        case "ContentType":
                            // Name is compared with the element text using exact, case-sensitive
                            // string equality; with no match, FirstOrDefault gives the type's
                            // default value.
                            airing.ContentType = T_EPGContentType.Values.FirstOrDefault(v => v.Name == el.Value);
                            break;

                        case "ChannelExtID":
                            airing.ChannelExtId = el.Value;
                            break;

                        case "StartDateTime":
                            // long.Parse uses the current culture and throws on empty or
                            // non-numeric text before the extension method ever runs.
                            airing.StartDateTime = long.Parse(el.Value).ToDateTimeWithBase1970Jan1st();
                            break;

                        case "Duration":
                            // Duration keeps the raw integer from the text, so "90" becomes 90; a
                            // repeated Duration child overwrites the earlier one.
                            airing.Duration = int.Parse(el.Value);
                            break;

                        default:
                            break;
                    }
                }

                foreach (var attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        default:
                            break;
                    }
                }
            }

            return airing;
        }
    }
}
