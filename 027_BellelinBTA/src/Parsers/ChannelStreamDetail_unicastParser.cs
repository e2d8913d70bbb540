/*
 * Reads the text of every url child of an element into a G_ChannelStreamDetail_unicast and returns
 * null for a null element. Other child elements are skipped, and attributes are walked but never
 * change the result.
 */
using Selberio.Core.HTTP1_1.Parsers;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class ChannelStreamDetail_unicastParser : BTAParserBase, IParser<XElement, G_ChannelStreamDetail_unicast>
    {
        public G_ChannelStreamDetail_unicast Parse(XElement element)
        {
            G_ChannelStreamDetail_unicast ChannelStreamDetailUnicast = null;

            if (element != null)
            {
                ChannelStreamDetailUnicast = new G_ChannelStreamDetail_unicast();
                #region Nodes processing
                {
                    var __c = element.Elements();
                    foreach (var item in __c)
                    {
                        var name = item.Name.ToString();
                        // Element names are compared as full names, so a url element in any XML
                        // namespace does not match this case.
                        switch (name)
                        {
                            case "url":
                                if (item.Value != null)
                                {
                                    // The loop assigns on each match, so with several url children
                                    // the last one's text is kept; an element with no url child
                                    // leaves Url unset.
                                    ChannelStreamDetailUnicast.Url = item.Value;
                                }
                                break;
                        }
                    }
                }
                #endregion
                #region Attributes processing
                {
                    // This switch has no cases, so no attribute affects the returned object.
                    var __a = element.Attributes();
                    foreach (var item in __a)
                    {
                        var name = item.Name.ToString();
                        switch (name)
                        {
                        }
                    }
                }
                #endregion
            }
            return ChannelStreamDetailUnicast;
        }
    }
}
