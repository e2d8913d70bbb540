/*
 * Builds a T_ChannelSubscriptions whose list holds one ChannelSubscription per direct
 * ChannelSubscription child, parsed in document order by the injected parser. A null element gives
 * null.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class ChannelSubscriptionsParser : ParserBase<XElement, Model.T_ChannelSubscriptions>
    {
        private readonly IParser<XElement, Model.ChannelSubscription> _ChannelSubscriptionParser;
        public ChannelSubscriptionsParser(IParser<XElement, Model.ChannelSubscription> channelSubscriptionParser)
        {
            if (channelSubscriptionParser == null)
                throw new ArgumentNullException("channelSubscriptionParser");
            _ChannelSubscriptionParser = channelSubscriptionParser;

        }
        protected override Model.T_ChannelSubscriptions Parse(XElement element)
        {
            Model.T_ChannelSubscriptions instance = null;
            if (element != null)
            {
                // The list is passed to the constructor; with no ChannelSubscription children it
                // is empty. If any child throws while parsing, the whole collection fails.
                instance = new Model.T_ChannelSubscriptions(element.Elements("ChannelSubscription").Select(e => _ChannelSubscriptionParser.Parse(e)).ToList());
                foreach (XElement e in element.Elements())
                {
                    string name = e.Name.ToString();
                    switch (name)
                    {
                        // ChannelSubscription children were already converted above, so the loop
                        // leaves them.
                        case "ChannelSubscription":

                            break;
                    }
                }
                foreach (XAttribute a in element.Attributes())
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
