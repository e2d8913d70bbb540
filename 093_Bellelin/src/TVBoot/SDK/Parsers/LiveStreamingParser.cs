/*
 * Builds a LiveStreaming collection from an XML element by running each direct Channel child
 * through the injected channel parser and adding the results in document order. A null element
 * yields null.
 */
namespace Bellelin.TVBoot.SDK.Parsers
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using Bellelin.TV.BOOT.SDK.Model;

    class LiveStreamingParser : ParserBase<XElement, LiveStreaming>
    {
        private readonly IParser<XElement, Channel> _ChannelParser;
        public LiveStreamingParser(IParser<XElement, Channel> channelParser)
        {
            // The channel parser is required at construction, so Parse can call it without a null
            // check.
            this._ChannelParser = channelParser ?? throw new ArgumentNullException(nameof(channelParser));
        }

        protected override LiveStreaming Parse(XElement input)
        {
            LiveStreaming result = null;
            if (input != null)
            {
                var liveStreamingResult = new LiveStreaming();
                // Elements("Channel") matches only direct children whose name is exactly Channel
                // with no namespace, so deeper or namespaced Channel elements are not parsed.
                liveStreamingResult.AddRange(input.Elements("Channel")
                    .Select(c => this._ChannelParser.Parse(c)));
                result = liveStreamingResult;
                foreach (var childElement in input.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        // Channel children were already parsed by the AddRange above, so this case
                        // just passes over them.
                        case "Channel":
                            break;
                    }
                }

                foreach (var attribute in input.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                    }
                }
            }

            return result;
        }
    }
}
