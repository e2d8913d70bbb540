/*
 * Builds a T_ChannelStreams from an element whose ChannelStream children are each turned into a
 * T_ChannelAccessUrl by the injected parser, in document order. A null element gives null.
 */
using System;
using System.Linq;

using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class ChannelStreamsParser : ParserBase<XElement, Model.T_ChannelStreams>
    {
        private readonly IParser<XElement, Model.T_ChannelAccessUrl> _ChannelAccessUrlParser;

        public ChannelStreamsParser(IParser<XElement, Model.T_ChannelAccessUrl> channelAccessUrlParser)
        {
            if (channelAccessUrlParser == null)
                throw new ArgumentNullException("channelAccessUrlParser");
                _ChannelAccessUrlParser = channelAccessUrlParser;
        }

        protected override Model.T_ChannelStreams Parse(XElement input)
        {
            Model.T_ChannelStreams instance = null;
            if (input != null)
            {
                // Only direct ChannelStream children without a namespace are collected. If there
                // are none, the constructor gets an empty list.
                instance = new Model.T_ChannelStreams(input.Elements("ChannelStream")
                    .Select(e => _ChannelAccessUrlParser.Parse(e)).ToList());
                foreach (XElement e in input.Elements())
                {
                    string name = e.Name.ToString();
                    switch (name)
                    {
                        case "ChannelStream":
                            // ChannelStream children were already converted above, so the loop
                            // skips them.
                            break;
                    }
                }
                foreach (XAttribute a in input.Attributes())
                {
                    string name = a.Name.ToString();
                    switch (name)
                    {
                    }
                }
            }
            return instance;
        }
    }
}
