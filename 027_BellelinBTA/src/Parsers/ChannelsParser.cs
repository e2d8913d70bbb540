/*
 * Turns a channels XML element into a T_Channels list. Each Channel child is handed to the
 * injected channel parser and the results are added in document order, then the count attribute is
 * read into CountByServer. A null element yields null.
 */
using Bellelin.BTA.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class ChannelsParser : BTAParserBase, IParser<XElement, T_Channels>
    {
        private IParser<XElement, T_Channel> _ChannelParser;

        public ChannelsParser(IParser<XElement, T_Channel> channelParser)
        {
            // The item parser is required up front, so Parse never has to check it.
            if (channelParser == null) throw new ArgumentNullException("channelParser");

            _ChannelParser = channelParser;
        }

        public T_Channels Parse(XElement element)
        {
            T_Channels t_channels = null;
            if (element != null)
            {
                t_channels = new T_Channels();
                // Only direct children named exactly Channel are parsed, and whatever the item
                // parser returns, null included, is added to the list.
                t_channels.AddRange(from e in element.Elements("Channel")
                                    select _ChannelParser.Parse(e));
                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "Channel":

                            break;
                    }
                }
                foreach (XAttribute current in element.Attributes())
                {
                    switch (current.Name.ToString())
                    {
                        case "count":
                            t_channels.CountByServer = int.Parse(current.Value);
                            break;
                    }
                }
            }
            return t_channels;
        }
    }
}
