/*
 * Fills a multicast stream detail from its MulticastIPAddress, Port and MCSourceIPList children,
 * copying each as raw text with no address or number parsing. A null element gives null.
 */
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class ChannelStreamDetail_multicastParser : ParserBase<XElement, Model.G_ChannelStreamDetail_multicast>
    {
        protected override Model.G_ChannelStreamDetail_multicast Parse(XElement element)
        {
            Model.G_ChannelStreamDetail_multicast instance = null;
            if (element != null)
            {
                instance = new Model.G_ChannelStreamDetail_multicast();
                // Children that are absent leave their property at its default, and repeated ones
                // overwrite earlier values.
                foreach (XElement e in element.Elements())
                {
                    string name = e.Name.ToString();
                    switch (name)
                    {
                        case "MulticastIPAddress":
                            instance.MulticastIpAddress = e.Value;
                            break;
                        case "Port":
                            // Port is kept as text, so a value like "abc" is accepted here.
                            instance.Port = e.Value;
                            break;
                        case "MCSourceIPList":
                            instance.McSourceIpList = e.Value;
                            break;
                    }
                }
            }
            return instance;
        }
    }
}
