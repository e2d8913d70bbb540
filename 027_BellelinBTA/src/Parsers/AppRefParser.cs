/*
 * Produces a T_App_ref from the ref and extref attributes of an element, copying each value as
 * text; child elements are not read, and a null element gives null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class AppRefParser : BTAParserBase, IParser<XElement, T_App_ref>
    {
        public T_App_ref Parse(XElement element)
        {
            T_App_ref appRef = null;

            if (element != null)
            {
                appRef = new T_App_ref();

                foreach (var el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        default:
                            break;
                    }
                }

                foreach (var attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        // Either attribute may be missing, which leaves that property unset; for
                        // example, if only extref is present, Ref stays at its default.
                        case "ref":
                            appRef.Ref = attribute.Value;
                            break;

                        case "extref":
                            appRef.ExtRef = attribute.Value;
                            break;

                        default:
                            break;
                    }
                }
            }

            return appRef;
        }
    }
}
