using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Reads one location/channel pair from attributes only. Null input gives null; unknown
    /// attributes are ignored, and a missing attribute leaves that property at its default.
    /// </summary>
    public class LocationDisplayChannelParser : BTAParserBase, IParser<XElement, LocationDisplayChannel>
    {
        public LocationDisplayChannel Parse(XElement element)
        {
            LocationDisplayChannel returnModel = null;
            if (element != null)
            {
                returnModel = new LocationDisplayChannel();

                foreach (XElement childElement in element.Elements())
                {
                    string localName = childElement.Name.ToString();
                }
                foreach (XAttribute attribute in element.Attributes())
                {
                    string attName = attribute.Name.ToString();
                    switch (attName)
                    {
                        case "LocationID":
                            // int.Parse throws FormatException or OverflowException on text that
                            // is not a valid Int32, so one bad value fails the whole element.
                            returnModel.LocationId = int.Parse(attribute.Value);
                            break;
                        case "DisplayChannelNumber":
                            returnModel.DisplayChannelNumber = int.Parse(attribute.Value);
                            break;
                    }

                }
            }
            return returnModel;
        }

    }
}
