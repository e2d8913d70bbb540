/*
 * Builds a ChannelSubscription from an element using three injected parsers. One gathers all
 * direct LocationDisplayChannel children into a list, one reads the ChannelRef child, and one
 * reads the Upselling child. The isSubscribed child is parsed as a bool. A null element yields
 * null, and all three parsers are required at construction.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class ChannelSubscriptionParser : BTAParserBase, IParser<XElement, ChannelSubscription>
    {
        /// <summary>
        /// List parser called with the subscription element itself as the parent and
        /// LocationDisplayChannel as the child name.
        /// </summary>
        private IStringFilteringParser<XElement, List<LocationDisplayChannel>> _LocationDisplayChannelsParser;
        private IParser<XElement, T_Channel_ref> _ChannelRefParser;
        private IParser<XElement, T_Upselling> _UpsellingParser;

        public ChannelSubscriptionParser(IStringFilteringParser<XElement, List<LocationDisplayChannel>> locationDisplayChannelsParser, IParser<XElement, T_Channel_ref> channelRefParser, IParser<XElement, T_Upselling> upsellingParser)
        {
            _LocationDisplayChannelsParser = locationDisplayChannelsParser ?? throw new ArgumentNullException("locationDisplayChannelsParser");
            _ChannelRefParser = channelRefParser ?? throw new ArgumentNullException("channelRefParser");
            _UpsellingParser = upsellingParser ?? throw new ArgumentNullException("upsellingParser");
        }

        public ChannelSubscription Parse(XElement element)
        {
            ChannelSubscription channelSubscription = null;

            if (element != null)
            {
                channelSubscription = new ChannelSubscription();
                // The location list is filled before the loop, so it is set even when no other
                // child is present; with no LocationDisplayChannel children it is an empty list.
                channelSubscription.LocationDisplayChannels = _LocationDisplayChannelsParser.Parse(element, "LocationDisplayChannel");

                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "ChannelRef":
                            // A repeated ChannelRef or Upselling child replaces the earlier
                            // result, so only the last one is kept.
                            channelSubscription.ChannelRef = _ChannelRefParser.Parse(e);
                            break;

                        case "isSubscribed":
                            // The lower-case element name must match exactly. An isSubscribed
                            // element containing TRUE parses as true, while one containing yes
                            // throws FormatException.
                            channelSubscription.IsSubscribed = bool.Parse(e.Value);
                            break;

                        case "Upselling":
                            channelSubscription.Upselling = _UpsellingParser.Parse(e);
                            break;

                    }
                }

                foreach (var a in element.Attributes())
                {
                    switch (a.Value.ToString())
                    {
                    }
                }
            }

            return channelSubscription;
        }
    }
}
