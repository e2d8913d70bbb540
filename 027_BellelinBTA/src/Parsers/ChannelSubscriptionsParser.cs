/*
 * Builds a T_ChannelSubscriptions by handing each direct ChannelSubscription child to the injected
 * single-subscription parser and appending the results in document order. Other children and all
 * attributes are ignored, and a null element returns null.
 */
using System;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    public class ChannelSubscriptionsParser : BTAParserBase, IParser<XElement, T_ChannelSubscriptions>
    {
        /// <summary>
        /// Required delegate; it is set once in the constructor, which throws ArgumentNullException
        /// if it is null.
        /// </summary>
        private IParser<XElement, ChannelSubscription> _ChannelSubscriptionParser;

        public ChannelSubscriptionsParser(IParser<XElement, ChannelSubscription> channelSubscriptionParser)
        {
            _ChannelSubscriptionParser = channelSubscriptionParser ?? throw new ArgumentNullException("channelSubscriptionParser");
        }

        public T_ChannelSubscriptions Parse(XElement element)
        {
            T_ChannelSubscriptions t_ChannelSubscriptions = null;

            if (element != null)
            {
                t_ChannelSubscriptions = new T_ChannelSubscriptions();

                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "ChannelSubscription":
                            // Each matching child is parsed and added inside the loop, so an
                            // element with no ChannelSubscription children gives an empty
                            // collection rather than null.
                            t_ChannelSubscriptions.Add(_ChannelSubscriptionParser.Parse(e));
                            break;

                    }
                }
            }

            return t_ChannelSubscriptions;
        }
    }
}
