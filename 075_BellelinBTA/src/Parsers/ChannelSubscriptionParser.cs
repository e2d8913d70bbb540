/*
 * Builds one ChannelSubscription from an element. It gathers every LocationDisplayChannel child
 * into a list, sends the ChannelRef and Upselling children to their injected parsers, and reads
 * isSubscribed as a boolean. A ChannelSubscriptions parser calls this once for each
 * ChannelSubscription child. A null element gives null.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class ChannelSubscriptionParser : ParserBase<XElement, Model.ChannelSubscription>
    {
        private readonly IParser<XElement, Model.LocationDisplayChannel> _LocationDisplayChannelParser;
        private readonly IParser<XElement, Model.T_Channel_ref> _ChannelRefParser;
        private readonly IParser<XElement, Model.T_Upselling> _UpsellingParser;
        public ChannelSubscriptionParser(IParser<XElement, Model.LocationDisplayChannel> locationDisplayChannelParser,
            IParser<XElement, Model.T_Channel_ref> channelRefParser,
            IParser<XElement, Model.T_Upselling> upsellingParser)
        {
            // All three nested parsers are required, so Parse can call them for matching children
            // without null checks.
            if (locationDisplayChannelParser == null)
                throw new ArgumentNullException("locationDisplayChannelParser");
            _LocationDisplayChannelParser = locationDisplayChannelParser;
            if (channelRefParser == null)
                throw new ArgumentNullException("channelRefParser");
            _ChannelRefParser = channelRefParser;
            if (upsellingParser == null)
                throw new ArgumentNullException("upsellingParser");
            _UpsellingParser = upsellingParser;

        }
        protected override Model.ChannelSubscription Parse(XElement element)
        {
            Model.ChannelSubscription instance = null;
            if (element != null)
            {
                instance = new Model.ChannelSubscription();
                // The list is set on the new instance before the loop. With no
                // LocationDisplayChannel children it is empty, not null.
                instance.LocationDisplayChannels = element.Elements("LocationDisplayChannel").Select(e => _LocationDisplayChannelParser.Parse(e)).ToList();
                // Children are matched by exact, case-sensitive name. LocationDisplayChannel is
                // absent from the switch because it was read above.
                foreach (XElement e in element.Elements())
                {
                    string name = e.Name.ToString();
                    switch (name)
                    {
                        case "ChannelRef":
                            // A repeated ChannelRef or Upselling child overwrites the one before
                            // it.
                            instance.ChannelRef = _ChannelRefParser.Parse(e);
                            break;
                        case "isSubscribed":
                            // The child name is lowercase isSubscribed. Its text must be "true" or
                            // "false" in any case, or bool.Parse throws and the whole subscription
                            // fails.
                            instance.IsSubscribed = bool.Parse(e.Value);
                            break;
                        case "Upselling":
                            instance.Upselling = _UpsellingParser.Parse(e);
                            break;
                    }
                }
                foreach (XAttribute a in element.Attributes())
                {
                    string name = a.Value.ToString();
                    switch (name)
                    {
                    }
                }
            }
            return instance;
        }
    }
}
