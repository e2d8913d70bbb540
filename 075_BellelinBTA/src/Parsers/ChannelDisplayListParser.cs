/*
 * Builds a T_ChannelDisplayList from a list element. Each direct Channel child is turned into a
 * T_ChannelNumber, in document order, by the injected parser, and the total and count attributes
 * are read as integers. A null element gives null.
 */
using System;
using System.Linq;

using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class ChannelDisplayListParser : ParserBase<XElement, Model.T_ChannelDisplayList>
    {
        private readonly IParser<XElement, Model.T_ChannelNumber> _ChannelNumberParser;

        public ChannelDisplayListParser(IParser<XElement, Model.T_ChannelNumber> channelNumberParser)
        {
            if (channelNumberParser == null)
                throw new ArgumentNullException("channelNumberParser");
                _ChannelNumberParser = channelNumberParser;

        }

        protected override Model.T_ChannelDisplayList Parse(XElement element)
        {
            Model.T_ChannelDisplayList instance = null;
            if (element != null)
            {
                // Only direct children named Channel with no namespace are collected. With none,
                // the list passed to the constructor is empty.
                instance = new Model.T_ChannelDisplayList(element.Elements("Channel")
                    .Select(c => _ChannelNumberParser.Parse(c)).ToList());
                foreach (XElement e in element.Elements())
                {
                    string name = e.Name.ToString();
                    switch (name)
                    {
                        case "Channel":
                            // Channel children were already converted above, so the loop skips
                            // them.
                            break;
                    }
                }
                foreach (XAttribute a in element.Attributes())
                {
                    string name = a.Name.ToString();
                    switch (name)
                    {
                        case "total":
                            // A non-integer total, such as "ten", makes int.Parse throw and fails
                            // the whole list.
                            instance.Total = int.Parse(a.Value);
                            break;
                        case "count":
                            // count is stored separately as CountByServer; nothing checks it
                            // against the list length.
                            instance.CountByServer = int.Parse(a.Value);
                            break;
                    }
                }
            }
            return instance;
        }
    }
}
