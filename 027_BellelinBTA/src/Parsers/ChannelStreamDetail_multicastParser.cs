/*
 * Reads a G_ChannelStreamDetail_multicast from three child elements, copying their text unchanged.
 * Attributes are not examined, and a null element returns null.
 */
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class ChannelStreamDetail_multicastParser : BTAParserBase, IParser<XElement, G_ChannelStreamDetail_multicast>
    {
        public G_ChannelStreamDetail_multicast Parse(XElement element)
        {
            G_ChannelStreamDetail_multicast channelStreamDetail = null;

            if (element != null)
            {
                channelStreamDetail = new G_ChannelStreamDetail_multicast();

                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "MulticastIPAddress":
                            channelStreamDetail.MulticastIpAddress = e.Value;
                            break;

                        case "Port":
                            // Port is kept as the raw string, so text such as 5000 is not checked
                            // as a number, and empty text becomes an empty string; the source list
                            // likewise stays one unsplit string.
                            channelStreamDetail.Port = e.Value;
                            break;

                        case "MCSourceIPList":
                            channelStreamDetail.McSourceIpList = e.Value;
                            break;

                    }
                }
            }

            return channelStreamDetail;
        }
    }
}
