/*
 * Builds a T_LA from its DRMProtocol and LAURL children. Null input gives null, and unknown
 * children are skipped.
 */
using Bellelin.BTA.Model;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class T_LAParser : BTAParserBase, IParser<XElement, T_LA>
    {
        public T_LA Parse(XElement input)
        {
            T_LA returnValue = null;

            if (input != null)
            {
                returnValue = new T_LA();
                foreach (XElement element in input.Elements())
                {
                    switch (element.Name.ToString())
                    {
                        case "DRMProtocol":
                            // The protocol is found by comparing each known DRMProtocol's Name to
                            // the child text exactly. No match, including a case difference, gives
                            // FirstOrDefault's default rather than an exception.
                            returnValue.DRMProtocol = DRMProtocol.Values.FirstOrDefault(t => t.Name == element.Value);

                            break;

                        case "LAURL":
                            returnValue.LAURL = element.Value;

                            break;
                    }
                }
                if (input.Attributes().Any())
                {
                    input.Attributes().All(attribute => { return true; });
                }
            }

            return returnValue;
        }
    }
}
