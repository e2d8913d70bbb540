/*
 * Reads an extended rating from an XML element, taking only its Code attribute as a raw string;
 * child elements are not read. A null element yields null, and an element without Code still
 * returns an object with Code unassigned.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;


namespace Bellelin.BTA.Parsers
{
    internal class OCITypesCommonExtendedRatingParser : ParserBase<XElement, OCITypesCommonExtendedRating>
    {
        protected override OCITypesCommonExtendedRating Parse(XElement element)
        {
            OCITypesCommonExtendedRating result = null;

            if (element != null)
            {
                result = new OCITypesCommonExtendedRating();

                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();

                    switch (attributeName)
                    {
                        // The value is copied without trimming or validation, so Code="" gives an
                        // empty string rather than leaving Code unset.
                        case "Code":
                            result.Code = attribute.Value;
                            break;
                        default:
                            break;
                    }
                }
            }

            return result;
        }
    }
}
