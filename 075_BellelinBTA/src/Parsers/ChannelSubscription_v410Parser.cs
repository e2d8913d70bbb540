/*
 * Parses a channel subscription element into a ChannelSubscription_v410. It combines a nested
 * channel reference and an upselling block, each parsed by an injected parser, with a subscription
 * flag and two window lengths in hours. Children are read in document order, and a repeated one
 * overwrites the earlier value. Attributes of the element are not stored.
 */
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    internal class ChannelSubscription_v410Parser : ParserBase<XElement, ChannelSubscription_v410>
    {
        #region Private member vars
        private readonly IParser<XElement, T_Channel_ref> _ChannelRefParser;
        private readonly IParser<XElement, T_Upselling> _UpsellingParser;
        #endregion

        public ChannelSubscription_v410Parser(IParser<XElement, T_Channel_ref> channelRefParser,
            IParser<XElement, T_Upselling> upsellingParser)
        {
            // Both nested parsers must be given; a null throws ArgumentNullException when the
            // parser is built.
            _ChannelRefParser = channelRefParser ?? throw new ArgumentNullException(nameof(channelRefParser));
            _UpsellingParser = upsellingParser ?? throw new ArgumentNullException(nameof(upsellingParser));
        }

        protected override ChannelSubscription_v410 Parse(XElement element)
        {
            ChannelSubscription_v410 channelSubscription = null;

            if (element != null)
            {
                channelSubscription = new ChannelSubscription_v410();

                foreach (var subElement in element.Elements())
                {
                    switch (subElement.Name.ToString())
                    {
                        case "ChannelRef":
                            {
                                // The ChannelRef child element itself is handed to the injected
                                // parser, which decides how the reference is read.
                                var value = _ChannelRefParser.Parse(subElement);
                                channelSubscription.ChannelRef = value;
                            }
                            break;

                        case "isSubscribed":
                            {
                                // bool.Parse accepts only "true" or "false", ignoring case and
                                // surrounding whitespace; text such as "1" or "yes" throws
                                // FormatException.
                                var value = bool.Parse(subElement.Value);
                                channelSubscription.IsSubscribed = value;
                            }
                            break;

                        case "Upselling":
                            {
                                // An Upselling child is parsed by the injected parser; without
                                // one, Upselling stays unset.
                                var value = _UpsellingParser.Parse(subElement);
                                channelSubscription.Upselling = value;
                            }
                            break;

                        case "AllowedIPTVCUWindowHours":
                            {
                                // The window lengths are whole hours parsed with int.Parse, so
                                // "48" gives 48 and "1.5" throws FormatException.
                                var value = int.Parse(subElement.Value);
                                channelSubscription.AllowedIPTVCUWindowHours = value;
                            }
                            break;

                        case "AllowedOTTCUWindowHours":
                            {
                                var value = int.Parse(subElement.Value);
                                channelSubscription.AllowedOTTCUWindowHours = value;
                            }
                            break;
                    }
                }

                foreach (var attr in element.Attributes())
                {
                    var attributeName = attr.Name.ToString();
                }
            }

            return channelSubscription;
        }
    }
}
