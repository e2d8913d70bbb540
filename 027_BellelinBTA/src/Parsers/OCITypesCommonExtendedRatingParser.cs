/*
 * Reads an extended rating element into an OCITypesCommonExtendedRating, taking its Code from an
 * attribute rather than from child elements. The child loop has only a default branch, so no child
 * changes the result. A null element returns null.
 */
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class OCITypesCommonExtendedRatingParser : BTAParserBase, IParser<XElement, OCITypesCommonExtendedRating>
    {
        /// <summary>
        /// Parse is public and implicit, so it can be called on an
        /// OCITypesCommonExtendedRatingParser variable as well as through the interface.
        /// </summary>
        public OCITypesCommonExtendedRating Parse(XElement element)
        {
            OCITypesCommonExtendedRating oci_typescommonextendedrating = null;

            // start parsing
            if (element != null)
            {
                oci_typescommonextendedrating = new OCITypesCommonExtendedRating();

                // set elements
                foreach (XElement child_element in element.Elements())
                {
                    switch (child_element.Name.ToString())
                    {
                        default:
                        {
                            break;
                        }
                    }
                }

                // set attributes
                foreach (XAttribute attribute in element.Attributes())
                {
                    var attribute_value = attribute.Value;

                    switch (attribute.Name.ToString())
                    {
                        case "Code":
                        {
                            // Code is kept as text. Attribute names match case-sensitively, so
                            // code or CODE is ignored.
                            oci_typescommonextendedrating.Code = attribute.Value;
                            break;
                        }

                        default:
                        {
                            break;
                        }
                    }
                }
            }

            return oci_typescommonextendedrating;
        }
    }
}
