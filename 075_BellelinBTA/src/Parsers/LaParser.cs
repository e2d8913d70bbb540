/*
 * Turns an LA element into T_LA by matching the DRMProtocol text against the predefined
 * DRMProtocol.Values and copying the LAURL text. A null element gives null, and missing children
 * leave defaults.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class LaParser : ParserBase<XElement, T_LA>
    {
        protected override T_LA Parse(XElement element)
        {
            T_LA output = null;

            if (element != null)
            {
                output = new T_LA();

                var elements = element.Elements();
                foreach (var e in elements)
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "DRMProtocol":
                            // The match is exact and case-sensitive; text with no matching
                            // predefined protocol makes First throw InvalidOperationException.
                            output.DRMProtocol = DRMProtocol.Values.First(t => t.Value == e.Value);
                            break;

                        case "LAURL":
                            // The LAURL text is stored as is, without URI parsing.
                            output.LAURL = e.Value;
                            break;
                    }
                }

                var attributes = element.Attributes();
                foreach (var a in attributes)
                {
                    var name = a.Name.ToString();
                    switch (name)
                    {
                    }
                }
            }

            return output;
        }
    }
}
