/*
 * Builds a ChannelSubscription_v410 from its child elements. ChannelRef and Upselling are
 * delegated to injected parsers, the two window-hour fields are parsed as ints, and isSubscribed
 * is parsed as a bool. Unlike ChannelSubscriptionParser, it collects no location list. Attributes
 * set nothing, and a null element returns null.
 */
using System;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class ChannelSubscription_v410Parser : BTAParserBase, IParser<XElement, ChannelSubscription_v410>
    {
        /// <summary>
        /// Both delegates are required: a null argument throws ArgumentNullException in the
        /// constructor, so neither field is ever null afterwards.
        /// </summary>
        private IParser<XElement, T_Channel_ref> _ChannelRefParser;
        private IParser<XElement, T_Upselling> _UpsellingParser;

        public ChannelSubscription_v410Parser(IParser<XElement, T_Channel_ref> channelRefParser, IParser<XElement, T_Upselling> upsellingParser)
        {
            _ChannelRefParser = channelRefParser ?? throw new ArgumentNullException("channelRefParser");
            _UpsellingParser = upsellingParser ?? throw new ArgumentNullException("upsellingParser");
        }

        public ChannelSubscription_v410 Parse(XElement element)
        {
            ChannelSubscription_v410 channelSubscription_v410 = null;

            if (element != null)
            {
                channelSubscription_v410 = new ChannelSubscription_v410();

                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "ChannelRef":
                            channelSubscription_v410.ChannelRef = _ChannelRefParser.Parse(e);
                            break;

                        case "AllowedIPTVCUWindowHours":
                            // Hours must be whole numbers. For example, 72 sets 72, while 72.0 or
                            // an empty element throws FormatException and abandons the whole
                            // subscription.
                            channelSubscription_v410.AllowedIPTVCUWindowHours = int.Parse(e.Value);
                            break;

                        case "AllowedOTTCUWindowHours":
                            channelSubscription_v410.AllowedOTTCUWindowHours = int.Parse(e.Value);
                            break;

                        case "isSubscribed":
                            // bool.Parse accepts true or false in any letter case; other text
                            // throws FormatException.
                            channelSubscription_v410.IsSubscribed = bool.Parse(e.Value);
                            break;

                        case "Upselling":
                            // A repeated Upselling or ChannelRef child replaces the earlier
                            // result, so only the last one is kept.
                            channelSubscription_v410.Upselling = _UpsellingParser.Parse(e);
                            break;

                    }
                }

                foreach (var a in element.Attributes())
                {
                    switch (a.Name.ToString())
                    {

                    }
                }
            }

            return channelSubscription_v410;
        }
    }
}
