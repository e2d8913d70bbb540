/*
 * Parses one EPG availability element that is itself a collection. Each direct Channel child is
 * turned into a T_AvailableChannelEPG by the injected parser and added in order, and the date and
 * maxScheduleID attributes set Date and MaxScheduleId. The result type is the item type that
 * AvailableEPGListParser expects. Null input returns null.
 */
using Bellelin.BTA.Model;
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class AvailableEPGParser : BTAParserBase, IParser<XElement, T_AvailableEPG>
    {
        private IParser<XElement, T_AvailableChannelEPG> _AvailableChannelEPGParser;

        public AvailableEPGParser(IParser<XElement, T_AvailableChannelEPG> availableChannelEPGParser)
        {
            _AvailableChannelEPGParser = availableChannelEPGParser ?? throw new ArgumentNullException(nameof(availableChannelEPGParser));
        }

        public T_AvailableEPG Parse(XElement element)
        {
            T_AvailableEPG availableEPG = null;

            if (element != null)
            {
                availableEPG = new T_AvailableEPG();
                // Only children named Channel are read; with no Channel children the collection is
                // empty, but Date and MaxScheduleId are still set from the attributes.
                availableEPG.AddRange(element.Elements("Channel").Select(e => _AvailableChannelEPGParser.Parse(e)));

                foreach (var el in element.Elements())
                {
                    switch (el.Name.ToString())
                    {
                        // Candidate for skip if the main reference is ok
                        case "Channel":
                            break;

                        default:
                            break;
                    }
                }

                foreach (var attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                        case "date":
                            // Like the delta parser, this uses the invariant culture, so the same
                            // text parses the same on every device.
                            availableEPG.Date = DateTime.Parse(attribute.Value, CultureInfo.InvariantCulture);
                            break;

                        case "maxScheduleID":
                            // Unlike Date above, this is parsed with the current culture; empty or
                            // non-numeric text throws.
                            availableEPG.MaxScheduleId = int.Parse(attribute.Value);
                            break;

                        default:
                            break;
                    }
                }
            }

            return availableEPG;
        }
    }
}
