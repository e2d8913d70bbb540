/*
 * Fills a unicast stream detail by copying the text of its url child. A null element gives null.
 */
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class ChannelStreamDetail_unicastParser : ParserBase<XElement, Model.G_ChannelStreamDetail_unicast>
    {
        protected override Model.G_ChannelStreamDetail_unicast Parse(XElement element)
        {
            Model.G_ChannelStreamDetail_unicast instance = null;
            if (element != null)
            {
                instance = new Model.G_ChannelStreamDetail_unicast();
                foreach (XElement e in element.Elements())
                {
                    string name = e.Name.ToString();
                    switch (name)
                    {
                        case "url":
                            // The text is stored without URL validation; a repeated url child
                            // overwrites the earlier one.
                            instance.Url = e.Value;
                            break;
                    }
                }
            }
            return instance;
        }
    }
}
