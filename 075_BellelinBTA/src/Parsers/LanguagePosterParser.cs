/*
 * Reads a poster element into a T_LanguagePoster from its name and language attributes. Child
 * elements do not affect the result, and null in gives null out.
 */
namespace Bellelin.BTA.Parsers
{
    using System.Xml.Linq;
    using Model;

    internal class LanguagePosterParser : ParserBase<XElement, T_LanguagePoster>
    {
        protected override T_LanguagePoster Parse(XElement element)
        {
            T_LanguagePoster parsed = null;
            if (element != null)
            {
                parsed = new T_LanguagePoster();
                foreach (XElement el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                    }
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        // Attribute names are case-sensitive, so Name or Language are not picked
                        // up. An absent attribute leaves the property unset.
                        case "name": parsed.Name = attribute.Value; continue;
                        case "language": parsed.Language = attribute.Value; continue;
                    }
                }
            }
            return parsed;
        }
    }
}
