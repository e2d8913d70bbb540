/*
 * Reads a RatingDisplayName from an XML element by copying its Name and LanguageType attributes as
 * plain strings. Child elements are not read, and a null element gives null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class RatingDisplayNameParser : BTAParserBase, IParser<XElement, RatingDisplayName>
    {
        public RatingDisplayName Parse(XElement element)
        {
            RatingDisplayName ret = null;

            if (element != null)
            {
                ret = new RatingDisplayName();
                foreach (var e in element.Elements())
                    switch (e.Name.ToString())
                    {
                    }
                // Both attribute names must match exactly, case included, and a missing attribute
                // leaves its property unset.
                foreach (var at in element.Attributes())
                    switch (at.Name.ToString())
                    {
                        case "Name":
                            ret.Name = at.Value;
                            break;

                        case "LanguageType":
                            ret.LanguageType = at.Value;
                            break;
                    }
            }

            return ret;
        }
    }
}
