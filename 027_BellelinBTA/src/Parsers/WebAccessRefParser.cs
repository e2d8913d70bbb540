/*
 * Reads a reference element into a T_WebAccess_ref by copying the "ref" and "extref" attributes as
 * raw text. Children are ignored and a null element yields null.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class WebAccessRefParser : BTAParserBase, IParser<XElement, T_WebAccess_ref>
    {
        #region Constructors

        #endregion


        #region Interface implementations

        public T_WebAccess_ref Parse(XElement element)
        {
            T_WebAccess_ref result = null;
            if (element != null)
            {
                result = new T_WebAccess_ref();
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        default:
                            break;
                    }
                }
                foreach (XAttribute a in element.Attributes())
                {
                    // Nothing is parsed or validated, so attribute content cannot make this throw;
                    // a missing attribute leaves its property as the constructor set it.
                    switch (a.Name.ToString())
                    {
                        case "ref":
                            result.Ref = a.Value;
                            break;
                        case "extref":
                            result.ExtRef = a.Value;
                            break;
                        default:
                            break;
                    }
                }
            }
            return result;
        }
        #endregion
    }
}
