/*
 * Builds a T_ChannelList whose list holds one full T_Channel per direct Channel child, parsed by
 * the injected channel parser in document order. The total and count attributes are then read as
 * integers. A null element gives null.
 */
using System;
using System.Linq;

using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class ChannelListParser : ParserBase<XElement, Model.T_ChannelList>
    {
        private readonly IParser<XElement, Model.T_Channel> _ChannelParser;

        public ChannelListParser(IParser<XElement, Model.T_Channel> channelParser)
        {
            if (channelParser == null)
                throw new ArgumentNullException("channelParser");
                _ChannelParser = channelParser;
        }

        protected override Model.T_ChannelList Parse(XElement element)
        {
            Model.T_ChannelList instance = null;
            if (element != null)
            {
                // The list is built first and passed to the constructor. An element with no
                // Channel children still gives a list object, with an empty list.
                instance = new Model.T_ChannelList(element.Elements("Channel")
                    .Select(e => _ChannelParser.Parse(e)).ToList());
                foreach (XElement e in element.Elements())
                {
                    string name = e.Name.ToString();
                    switch (name)
                    {
                        case "Channel":
                            // Channel children were already turned into T_Channel objects above,
                            // so the loop leaves them.
                            break;
                    }
                }
                foreach (XAttribute a in element.Attributes())
                {
                    string name = a.Name.ToString();
                    switch (name)
                    {
                        case "total":
                            // int.Parse throws on non-numeric or out-of-range text, which aborts
                            // the parse of the whole list.
                            instance.Total = int.Parse(a.Value);
                            break;
                        case "count":
                            instance.CountByServer = int.Parse(a.Value);
                            break;
                    }
                }
            }
            return instance;
        }
    }
}
