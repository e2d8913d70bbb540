/*
 * Builds a T_App_ref from the ref and extref attributes of an element; child elements don't affect
 * the result.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class T_App_refParser : BTAParserBase, IParser<XElement, T_App_ref>
    {
        public T_App_ref Parse(XElement element)
        {
            T_App_ref appRef = null;
            if (element != null)
            {
                appRef = new T_App_ref();
                foreach (var e in element.Elements())
                {
                    var name = e.Name.ToString();
                }
                foreach (var attr in element.Attributes())
                {
                    var name = attr.Name.ToString();
                    switch (name)
                    {
                        // Values are copied as raw strings with no trimming or checks. A missing
                        // attribute leaves its property at the default, and matching is
                        // case-sensitive, so Ref or EXTREF are skipped.
                        case "ref":
                            appRef.Ref = attr.Value;
                            break;
                        case "extref":
                            appRef.ExtRef = attr.Value;
                            break;
                    }
                }
            }
            return appRef;
        }
    }
}
