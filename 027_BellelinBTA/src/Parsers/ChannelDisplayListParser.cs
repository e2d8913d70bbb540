/*
 * Builds a T_ChannelDisplayList of channel numbers. Each direct Channel child is parsed by the
 * injected channel-number parser and appended in document order, and the total and count
 * attributes are then read as ints. A null element returns null, and the constructor rejects a
 * null channel-number parser.
 */
using System;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    
    public class ChannelDisplayListParser : BTAParserBase, IParser<XElement, T_ChannelDisplayList>
    {
        private IParser<XElement, T_ChannelNumber> _ChannelNumberParser;

        public ChannelDisplayListParser(IParser<XElement, T_ChannelNumber> channelNumberParser)
        {
            _ChannelNumberParser = channelNumberParser ?? throw new ArgumentNullException("channelNumberParser");
        }

        public T_ChannelDisplayList Parse(XElement element)
        {
            T_ChannelDisplayList t_ChannelDisplayList = null;

            if (element != null)
            {
                t_ChannelDisplayList = new T_ChannelDisplayList();
                // Channels are added here in one pass, so the Channel case in the loop below only
                // skips them; parsing them there too would add each channel twice.
                t_ChannelDisplayList.AddRange(element.Elements("Channel").Select(c => _ChannelNumberParser.Parse(c)));

                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "Channel":
                            break;

                    }
                }

                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {
                        case "total":
                            // Total and CountByServer are stored as given and do not depend on the
                            // list length; for example, total="120" count="20" with 20 Channel
                            // children sets 120 and 20.
                            t_ChannelDisplayList.Total = int.Parse(a.Value);
                            break;

                        case "count":
                            t_ChannelDisplayList.CountByServer = int.Parse(a.Value);
                            break;
                    }
                }
            }

            return t_ChannelDisplayList;
        }
    }
}
