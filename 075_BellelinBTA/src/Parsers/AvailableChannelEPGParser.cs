/*
 * Turns one channel XML element into a T_AvailableChannelEPG by reading two attributes, extref and
 * maxScheduleID. Child elements and other attributes set nothing on the result. A null element
 * gives null instead of an empty object.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class AvailableChannelEPGParser : ParserBase<XElement, T_AvailableChannelEPG>
    {
        protected override T_AvailableChannelEPG Parse(XElement element)
        {
            T_AvailableChannelEPG value = null;

            if (element != null)
            {
                value = new T_AvailableChannelEPG();

                foreach (XElement subElement in element.Elements())
                {
                    string elementName = subElement.Name.ToString();
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();

                    switch (attributeName)
                    {
                        case "extref":
                            value.ExternalReference = attribute.Value;
                            break;

                        case "maxScheduleID":
                            // int.Parse uses the current culture and throws FormatException on
                            // non-numeric text and OverflowException past int range. A malformed
                            // maxScheduleID therefore fails the whole parse rather than leaving
                            // the field unset.
                            value.MaxScheduleId = int.Parse(attribute.Value);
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
