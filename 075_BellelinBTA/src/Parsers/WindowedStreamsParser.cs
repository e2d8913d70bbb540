/*
 * Builds a T_WindowedStreams from each direct ChannelStream child of an element, converted in
 * document order by the injected channel access URL parser; attributes and other children are not
 * read.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class WindowedStreamsParser : ParserBase<XElement, T_WindowedStreams>
    {
        #region Private member vars
        private readonly IParser<XElement, T_ChannelAccessUrl> _ChannelAccessUrlParser;
        #endregion

        public WindowedStreamsParser(IParser<XElement, T_ChannelAccessUrl> channelAccessUrlParser)
        {
            _ChannelAccessUrlParser = channelAccessUrlParser ?? throw new ArgumentNullException(nameof(channelAccessUrlParser));
        }

        protected override T_WindowedStreams Parse(XElement input)
        {
            T_WindowedStreams result = null;
            if (input != null)
            {
                // ToList forces every ChannelStream to be parsed before the collection is created,
                // so an error in one stream stops the whole result. With no ChannelStream
                // children, the collection is empty.
                result = new T_WindowedStreams(input.Elements("ChannelStream").Select(e => _ChannelAccessUrlParser.Parse(e)).ToList());
                foreach (var item in input.Elements())
                {
                    switch (item.Name.ToString())
                    {
                        case "ChannelStream":
                            break;
                    }
                }

                foreach (var item in input.Attributes())
                {
                    switch (item.Name.ToString())
                    {
                    }
                }
            }
            return result;
        }
    }
}
