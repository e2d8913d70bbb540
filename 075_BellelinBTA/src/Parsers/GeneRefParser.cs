/*
 * Reads a single gene reference element into a T_Gene_ref whose Ref comes from the ref attribute.
 * Child elements are walked but none sets anything, and a null element gives null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    class GeneRefParser : ParserBase<XElement, T_Gene_ref>
    {
        protected override T_Gene_ref Parse(XElement element)
        {
            T_Gene_ref result = null;

            if (element != null)
            {
                result = new T_Gene_ref();

                foreach (XElement childElement in element.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "ref":
                            // If ref is absent, Ref keeps the value T_Gene_ref starts with.
                            result.Ref = attribute.Value;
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
