/*
 * Creates a T_TRC whose Code is the element's code attribute, or returns null for a null element.
 * Children are not read.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class TrcParser : ParserBase<XElement, T_TRC>
    {
        protected override T_TRC Parse(XElement element)
        {
            T_TRC output = null;

            if (element != null)
            {
                output = new T_TRC();

                var elements = element.Elements();
                foreach (var e in elements)
                {
                    var name = e.Name.ToString();
                    switch (name)
                    { }
                }

                var attributes = element.Attributes();
                foreach (var a in attributes)
                {
                    var name = a.Name.ToString();
                    switch (name)
                    {
                        // The lower-case attribute name must match exactly, so an attribute
                        // spelled Code, as used by ProtectionSchemeParser, is ignored here.
                        case "code":
                            output.Code = a.Value;
                            break;
                    }
                }
            }

            return output;
        }
    }
}
