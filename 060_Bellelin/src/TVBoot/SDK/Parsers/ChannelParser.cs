/*
 * Builds a Channel from an XML element: an "Id" child gives the identifier text, and each child of
 * a "StreamResources" child is handed to the injected StreamResource parser. The interface Parse
 * forwards to the overridable protected Parse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.TV.BOOT.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    public class ChannelParser : ParserBase, IParser<XElement, Channel>
    {
        public const string CHANNEL_ID                     = "Id";
        public const string CHANNEL_STREAMRESOURCES        = "StreamResources";
        protected virtual IParser<XElement, StreamResource> StreamResourceParser { get; }

        public ChannelParser(IParser<XElement, StreamResource> streamResourceParser)
        {
            StreamResourceParser = streamResourceParser ?? throw new ArgumentNullException("streamResourceParser");
        }

        /// <summary>
        /// Null input gives null; otherwise the result is a Channel whose properties keep their
        /// defaults when the matching child is missing.
        /// </summary>
        protected virtual Channel Parse(XElement input)
        {
            Channel channel = null;

            if (input != null)
            {
                channel = new Channel();

                foreach (var childElement in input.Elements())
                {
                    switch (childElement.Name.ToString())
                    {
                        case CHANNEL_ID:
                            channel.Id = childElement.Value;
                            break;

                        case CHANNEL_STREAMRESOURCES:
                            // Children of StreamResources are parsed whatever their names, in
                            // document order, and the list is filled now rather than lazily. A
                            // repeated StreamResources child replaces the earlier list.
                            channel.StreamResources = new List<StreamResource>(childElement.Elements().Select(s => StreamResourceParser.Parse(s)));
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

            return channel;
        }

        Channel IParser<XElement, Channel>.Parse(XElement input)
        {
            return Parse(input);
        }
    }
}
