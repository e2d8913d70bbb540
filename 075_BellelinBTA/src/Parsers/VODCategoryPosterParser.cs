/*
 * Maps the name, language, bound and PC attributes of an XML element onto a new
 * T_VODCategoryPoster, and returns null when the element is null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class VODCategoryPosterParser : ParserBase<XElement, T_VODCategoryPoster>
    {
        protected override T_VODCategoryPoster Parse(XElement element)
        {
            T_VODCategoryPoster returnValue = null;
            if (element != null)
            {
                returnValue = new T_VODCategoryPoster();
                string name;
                foreach (XElement xElement in element.Elements())
                {
                    name = xElement.Name.ToString();
                }
                foreach (XAttribute xAttribute in element.Attributes())
                {
                    name = xAttribute.Name.ToString();
                    // Names are matched case-sensitively, so lowercase name, language and bound
                    // must appear exactly as written, and so must uppercase PC. Other attributes
                    // are ignored.
                    switch (name)
                    {
                        case "name":
                            returnValue.Name = xAttribute.Value;
                            break;
                        case "language":
                            returnValue.Language = xAttribute.Value;
                            break;
                        case "bound":
                            // bool.Parse accepts True or False in any letter case, but it throws
                            // FormatException on 1, 0 or empty text, and nothing here catches it.
                            returnValue.IsBound = bool.Parse(xAttribute.Value);
                            break;
                        case "PC":
                            returnValue.Pc = xAttribute.Value;
                            break;
                    }
                }
            }
            return returnValue;
        }
    }
}
