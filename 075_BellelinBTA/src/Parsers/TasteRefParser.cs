/*
 * Reads a taste reference element into a T_Taste_ref, taking Ref only from the ref attribute;
 * child elements contribute nothing.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core;
using SELTEREL.JSON;

namespace Bellelin.BTA.Parsers
{
    internal class TasteRefParser : ParserBase<XElement, T_Taste_ref>
    {
        protected override T_Taste_ref Parse(XElement element)
        {
            T_Taste_ref result = null;

            if (element != null)
            {
                result = new T_Taste_ref();

                foreach (XElement item in element.Elements())
                {
                    switch (item.Name.ToString())
                    {

                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "ref":
                            // The attribute text is copied unchanged. Without a ref attribute the
                            // result still exists but Ref stays unset, while a null element
                            // returns null.
                            result.Ref = attribute.Value;
                            break;
                    }
                }
            }

            return result;
        }
    }
}
