/*
 * Builds a T_ChannelSubscriptions_v410 by selecting every direct ChannelSubscription child and
 * parsing each with the injected v410 subscription parser, appending the results in document
 * order. The child name is the same one ChannelSubscriptionsParser looks for; only the item parser
 * differs. A null element yields null.
 */
using System;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    
    public class ChannelSubscriptions_v410Parser : BTAParserBase, IParser<XElement, T_ChannelSubscriptions_v410>
    {
        /// <summary>
        /// Required delegate; a null argument to the constructor throws ArgumentNullException.
        /// </summary>
        private IParser<XElement, ChannelSubscription_v410> _ChannelSubscription_v410Parser;

        public ChannelSubscriptions_v410Parser(IParser<XElement, ChannelSubscription_v410> channelSubscription_v410Parser)
        {
            _ChannelSubscription_v410Parser = channelSubscription_v410Parser ?? throw new ArgumentNullException("channelSubscription_v410Parser");
        }

        public T_ChannelSubscriptions_v410 Parse(XElement element)
        {
            T_ChannelSubscriptions_v410 t_ChannelSubscriptions_v410 = null;

            if (element != null)
            {
                t_ChannelSubscriptions_v410 = new T_ChannelSubscriptions_v410();
                // All subscriptions are added in this single AddRange before the loop, which is
                // why the ChannelSubscription case below only breaks; handling them there as well
                // would add every item twice.
                t_ChannelSubscriptions_v410.AddRange(element.Elements("ChannelSubscription").Select(e => _ChannelSubscription_v410Parser.Parse(e)));

                foreach (var e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "ChannelSubscription":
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

            return t_ChannelSubscriptions_v410;
        }
    }
}
