/*
 * Produces a T_ProtectionScheme from the Code and Option attributes of a ProtectionScheme element,
 * the item type that OciProtectionSettingListParser collects. Child elements are not read, and a
 * null element returns null.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class ProtectionSchemeParser : ParserBase<XElement, T_ProtectionScheme>
    {
        protected override T_ProtectionScheme Parse(XElement element)
        {
            T_ProtectionScheme output = null;

            if (element != null)
            {
                output = new T_ProtectionScheme();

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
                    // Both values are stored as raw strings; an absent attribute leaves Code or
                    // Option at its default, and no set of allowed values is checked.
                    switch (name)
                    {
                        case "Code": output.Code = a.Value; break;
                        case "Option": output.Option = a.Value; break;
                    }
                }
            }

            return output;
        }
    }
}
