/*
 * Builds a T_ChannelList by passing each direct Channel child to the injected channel parser
 * inside the element loop, so channels keep their document order. Other children are skipped. The
 * total and count attributes are then copied as ints, and a null element yields null.
 */
using System;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class ChannelListParser : BTAParserBase, IParser<XElement, T_ChannelList>
    {
        private IParser<XElement, T_Channel> _ChannelParser;

        public ChannelListParser(IParser<XElement, T_Channel> channelParser)
        {
            _ChannelParser = channelParser ?? throw new ArgumentNullException("channelParser");
        }

        public T_ChannelList Parse(XElement element)
        {
            T_ChannelList t_ChannelList = null;

            if (element != null)
            {
                t_ChannelList = new T_ChannelList();

                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "Channel":
                            // Unlike the display-list parser, channels are added one at a time
                            // inside the loop, and whatever the channel parser returns is added
                            // without a null check.
                            t_ChannelList.Add(_ChannelParser.Parse(e));
                            break;

                    }
                }

                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        case "total":
                            // int.Parse throws FormatException for non-numeric text such as
                            // total="", which abandons the whole list.
                            t_ChannelList.Total = int.Parse(a.Value);
                            break;

                        case "count":
                            t_ChannelList.CountByServer = int.Parse(a.Value);
                            break;
                    }
                }
            }

            return t_ChannelList;
        }
    }
}
