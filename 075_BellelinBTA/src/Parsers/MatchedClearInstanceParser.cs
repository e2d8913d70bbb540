/*
 * Builds a T_MatchedClearInstance holding the ClearClientInstanceID text of the element's direct
 * child, or returns null for a null element. Other children and all attributes are ignored. With
 * several ClearClientInstanceID children, the last one is kept.
 */
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class MatchedClearInstanceParser : ParserBase<XElement, T_MatchedClearInstance>
    {
        protected override T_MatchedClearInstance Parse(XElement input)
        {
            T_MatchedClearInstance output = null;

            if (input != null)
            {
                output = new T_MatchedClearInstance();

                var elements = input.Elements();
                foreach (var e in elements)
                {
                    var name = e.Name.ToString();
                    switch (name)
                    {
                        case "ClearClientInstanceID":
                            // Whitespace and letter case are kept exactly as they appear in the
                            // XML.
                            output.ClientInstanceId = e.Value;
                            break;
                    }
                }

                var attributes = input.Attributes();
                foreach (var a in attributes)
                {
                    var name = a.Name.ToString();
                    switch (name)
                    { }
                }
            }

            return output;
        }
    }
}
