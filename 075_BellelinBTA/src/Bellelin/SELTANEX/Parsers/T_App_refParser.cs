/*
 * Builds an application reference from the ref and extref attributes of the given element, copied
 * as raw strings. Null input returns null, and child elements leave the result unchanged.
 */
using System.Xml.Linq;
using Bellelin.SELTANEX.Model;

namespace Bellelin.SELTANEX.Parsers
{
    public class T_App_refParser : SELTANEXParserBase, IParser<XElement,T_App_ref>
    {
        #region Public Methods
        public T_App_ref Parse(XElement element)
        {
            T_App_ref stuff = null;

            if (element != null)
            {
                // The object is created before attributes are read, so an element with neither
                // attribute still yields a non-null object.
                stuff = new T_App_ref();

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
                    // Names are compared case-sensitively through Name.ToString, so a namespaced
                    // or differently cased attribute is skipped and its property keeps its
                    // default.
                    switch (attr.Name.ToString())
                    {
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
