/*
 * Reads one channel entry of an EPG availability list from the element's attributes only: extref
 * is copied into ExternalReference, and maxScheduleID is parsed into MaxScheduleId. Null input
 * yields null.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class AvailableChannelEPGParser : BTAParserBase, IParser<XElement, T_AvailableChannelEPG>
    {
        public T_AvailableChannelEPG Parse(XElement element)
        {
            T_AvailableChannelEPG availableChannelEPG = null;

            if (element != null)
            {
                availableChannelEPG = new T_AvailableChannelEPG();

                foreach (var el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {

                        default:
                            break;
                    }
                }

                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        case "extref":
                            availableChannelEPG.ExternalReference = a.Value;
                            break;

                        case "maxScheduleID":
                            // int.Parse uses the current culture and throws on empty or
                            // non-numeric text; a missing maxScheduleID leaves the property at its
                            // default.
                            availableChannelEPG.MaxScheduleId = int.Parse(a.Value);
                            break;

                        default:
                            break;
                    }
                }
            }

            return availableChannelEPG;
        }
    }
}
