/*
 * Builds a T_App_ref from an XML element by copying its ref and extref attributes; child elements
 * are walked but none are read, and a null element yields null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class AppRefParser : ParserBase<XElement, T_App_ref>
    {
        protected override T_App_ref Parse(XElement element)
        {
            T_App_ref value = null;

            if (element != null)
            {
                value = new T_App_ref();

                foreach (var subElement in element.Elements())
                {
                    switch (subElement.Name.ToString())
                    {
                    }
                }

                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        // Attribute names are matched case-sensitively on the full XName text, so
                        // an attribute in a namespace is skipped and its property stays unset.
                        case "ref":
                            value.Ref = attr.Value;
                            break;

                        case "extref":
                            value.ExtRef = attr.Value;
                            break;
                    }
                }
            }

            return value;
        }
    }
}
