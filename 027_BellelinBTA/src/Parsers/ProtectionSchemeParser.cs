/*
 * Reads a T_ProtectionScheme from an XML element by copying its Code and Option attributes as
 * strings, with no conversion or checks. A null element gives null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class ProtectionSchemeParser : BTAParserBase, IParser<XElement, T_ProtectionScheme>
    {
        public T_ProtectionScheme Parse(XElement element)
        {
            T_ProtectionScheme ret = null;

            if (element != null)
            {
                ret = new T_ProtectionScheme();
                foreach (var e in element.Elements())
                    switch (e.Name.ToString())
                    {
                    }
                // Names are compared exactly, so lower-case code or option attributes are not
                // picked up, and an absent attribute leaves its property unset.
                foreach (var at in element.Attributes())
                    switch (at.Name.ToString())
                    {
                        case "Code":
                            ret.Code = at.Value;
                            break;

                        case "Option":
                            ret.Option = at.Value;
                            break;
                    }
            }

            return ret;
        }
    }
}
