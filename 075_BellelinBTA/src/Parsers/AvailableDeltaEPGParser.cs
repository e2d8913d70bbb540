/*
 * Reads one AvailableDeltaEPG element. Its Action child selects an entry from
 * T_EPGUpdateType.Values, and its date attribute becomes a DateTime. Unknown children and
 * attributes are ignored, and a null element gives null.
 */
using Bellelin.BTA.Model;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class AvailableDeltaEPGParser : ParserBase<XElement, T_AvailableDeltaEPG>
    {
        protected override T_AvailableDeltaEPG Parse(XElement element)
        {
            T_AvailableDeltaEPG value = null;

            if (element != null)
            {
                value = new T_AvailableDeltaEPG();

                foreach (XElement subElement in element.Elements())
                {
                    string elementName = subElement.Name.ToString();

                    switch (elementName)
                    {
                        case "Action":
                            // First throws InvalidOperationException when no entry's Value equals
                            // the child text exactly. An unrecognized action, or one with
                            // surrounding whitespace, fails the parse. If Action appears twice,
                            // the later one wins.
                            value.Action = T_EPGUpdateType.Values.First(t => t.Value == subElement.Value);
                            break;

                        default:
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();

                    switch (attributeName)
                    {
                        case "date":
                            value.Date = System.DateTime.Parse(attribute.Value, CultureInfo.InvariantCulture);
                            break;

                        default:
                            break;
                    }
                }
            }

            return value;
        }
    }
}
