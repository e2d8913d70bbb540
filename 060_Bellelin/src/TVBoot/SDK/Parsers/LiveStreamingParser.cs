/*
 * Builds a LiveStreaming collection from an XML element by passing each direct Channel child to an
 * injected channel parser and adding the results in document order; a null element yields null.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.TV.BOOT.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    public class LiveStreamingParser : ParserBase, IParser<XElement, LiveStreaming>
    {

        protected virtual IParser<XElement, Channel> ChannelParser { get; }

        public LiveStreamingParser(IParser<XElement, Channel> channelParser )
        {
            // The channel parser is required because every Channel child is delegated to it.
            ChannelParser = channelParser ?? throw new ArgumentNullException(nameof(channelParser));
        }

        protected virtual LiveStreaming Parse(XElement input)
        {
            LiveStreaming result = null;

            if (input != null)
            {
                result = new LiveStreaming();
                // Elements("Channel") picks only direct children with that exact unqualified name;
                // Select is lazy, so each Channel is parsed while AddRange enumerates.
                result.AddRange(input.Elements("Channel").Select(c => ChannelParser.Parse(c)));

                foreach (var element in input.Elements())
                {
                    var name = element.Name.ToString();

                    switch (name)
                    {
                        case "Channel":
                            break;
                        default:
                            break;
                    }
                }

                foreach (var attribute in input.Attributes())
                {
                    var name = attribute.Name.ToString();
                }
            }

            return result;
        }

        LiveStreaming IParser<XElement, LiveStreaming>.Parse(XElement input) => Parse(input);
    }
}
