/*
 * Parses one AvailableEPG element into a T_AvailableEPG, which is itself a collection of channel
 * entries and also carries a date and a maxScheduleID. Channel children go through the injected
 * channel parser in document order, and the attributes then fill the scalar fields. The
 * constructor rejects a null channel parser.
 */
using Bellelin.BTA.Model;
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class AvailableEPGParser : ParserBase<XElement, T_AvailableEPG>
    {
        private readonly IParser<XElement, T_AvailableChannelEPG> _AvailableChannelEPGParser;

        public AvailableEPGParser(IParser<XElement, T_AvailableChannelEPG> availableChannelEPGParser)
        {
            _AvailableChannelEPGParser = availableChannelEPGParser ?? throw new ArgumentNullException("availableChannelEPGParser");
        }

        protected override T_AvailableEPG Parse(XElement element)
        {
            T_AvailableEPG value = null;

            if (element != null)
            {
                value = new T_AvailableEPG();
                // Channels are added before the attributes are read. If a date or maxScheduleID
                // parse throws, the result holding its already-added channels is never returned.
                value.AddRange(element.Elements("Channel").Select(e => _AvailableChannelEPGParser.Parse(e)));

                foreach (XElement subElement in element.Elements())
                {
                    string elementName = subElement.Name.ToString();

                    switch (elementName)
                    {
                        case "Channel":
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
                            // Like the delta parser, this uses the invariant culture, so the same
                            // text parses the same on every device.
                            value.Date = DateTime.Parse(attribute.Value, CultureInfo.InvariantCulture);
                            break;

                        case "maxScheduleID":
                            // int.Parse accepts only a plain integer in int range. Text such as
                            // 12.0, or a value above 2147483647, throws and aborts the whole
                            // element.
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
