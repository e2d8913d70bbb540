/*
 * Builds a content-category reference from the given element by copying its ref and extref
 * attributes as plain strings. Null input returns null, and child elements do not change the
 * result.
 */
using System.Xml.Linq;
using Bellelin.SELTANEX.Model;

namespace Bellelin.SELTANEX.Parsers
{
    public class T_ContentCategory_refParser : SELTANEXParserBase, IParser<XElement,T_ContentCategory_ref>
    {
        #region Public Methods
        public T_ContentCategory_ref Parse(XElement element)
        {
            T_ContentCategory_ref stuff = null;

            if (element != null)
            {
                // An element with neither attribute still yields a non-null object with both
                // references at their defaults.
                stuff = new T_ContentCategory_ref();

                foreach (var row in element.Elements())
                {
                    switch (row.Name.ToString())
                    {
                        case "Series1":
                        case "Series2":
                        default:
                            break;
                    }
                }

                // analyse all the attributes
                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        // Matching is exact and case-sensitive on the attribute name, and the
                        // value is copied without trimming or validation.
                        case "ref":
                            stuff.Ref = attr.Value;
                            break;

                        case "extref":
                            stuff.ExtRef = attr.Value;
                            break;
                    }
                }
            }
            return stuff;
        }
        #endregion
    }
}
