/*
 * Creates a T_ContentCategory_ref from an element's ref and extref attributes, both copied as
 * text. Children are not read, and null input gives null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class T_ContentCategory_refParser : BTAParserBase, IParser<XElement, T_ContentCategory_ref>
    {
        public T_ContentCategory_ref Parse(XElement element)
        {
            T_ContentCategory_ref returnValue = null;

            if (element != null)
            {
                returnValue = new T_ContentCategory_ref();

                foreach (XElement childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    // Matching is exact and case-sensitive. An absent attribute leaves its
                    // property at the default, so an element with only extref yields an object
                    // with Ref unset.
                    switch (attribute.Name.ToString())
                    {
                        case "ref":
                            returnValue.Ref = attribute.Value;
                            break;

                        case "extref":
                            returnValue.ExtRef = attribute.Value;
                            break;
                    }
                }
            }

            return returnValue;
        }
    }
}
