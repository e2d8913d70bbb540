/*
 * Builds a T_ChannelSubscriptions_v410 from an element's ChannelSubscription children, parsing
 * each with the injected ChannelSubscription_v410 parser in document order. The child name matched
 * is the same one ChannelSubscriptionsParser uses; only the parser and the model type differ. A
 * null element gives null.
 */
using Bellelin.BTA.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class ChannelSubscriptions_v410Parser : ParserBase<XElement, Model.T_ChannelSubscriptions_v410>
    {
        private readonly IParser<XElement, Model.ChannelSubscription_v410> _ChannelSubscription_v410Parser;
        public ChannelSubscriptions_v410Parser(IParser<XElement, Model.ChannelSubscription_v410> channelSubscription_v410Parser)
        {
            if (channelSubscription_v410Parser == null)
                throw new ArgumentNullException("channelSubscription_v410Parser");
            _ChannelSubscription_v410Parser = channelSubscription_v410Parser;

        }
        protected override Model.T_ChannelSubscriptions_v410 Parse(XElement element)
        {
            Model.T_ChannelSubscriptions_v410 instance = null;
            if (element != null)
            {
                // Only direct children named ChannelSubscription without a namespace are taken;
                // none yields an empty list.
                instance = new Model.T_ChannelSubscriptions_v410(element.Elements("ChannelSubscription").Select(e => _ChannelSubscription_v410Parser.Parse(e)).ToList());
                foreach (XElement e in element.Elements())
                {
                    string name = e.Name.ToString();
                    switch (name)
                    {
                        // ChannelSubscription children were already converted above, so the loop
                        // skips them.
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
