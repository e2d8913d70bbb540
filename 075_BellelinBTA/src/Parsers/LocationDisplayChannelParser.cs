/*
 * Reads a location's display channel mapping from two attributes into a LocationDisplayChannel:
 * the location id is wrapped in a T_ID and the channel number is parsed as an integer.
 */
using Bellelin.BTA.Model;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class LocationDisplayChannelParser : ParserBase<XElement, LocationDisplayChannel>
    {
        protected override LocationDisplayChannel Parse(XElement element)
        {
            LocationDisplayChannel value = null;

            if (element != null)
            {
                value = new LocationDisplayChannel();

                foreach (var subElement in element.Elements())
                {
                    switch (subElement.Name.ToString())
                    {
                    }
                }

                foreach (var attr in element.Attributes())
                {
                    switch (attr.Name.ToString())
                    {
                        case "LocationID":
                            value.LocationId = new T_ID(attr.Value);
                            break;

                        case "DisplayChannelNumber":
                            // DisplayChannelNumber must be integer text: "101" gives 101, while an
                            // empty or non-numeric value throws and no result is returned.
                            value.DisplayChannelNumber = int.Parse(attr.Value);
                            break;
                    }
                }
            }

            return value;
        }
    }
}
