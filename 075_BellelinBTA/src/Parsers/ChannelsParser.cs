/*
 * Builds a T_Channels whose list holds one T_Channel per direct Channel child, parsed in document
 * order, and reads the count attribute. A null element gives null.
 */
using System;
using System.Linq;

using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    class ChannelsParser : ParserBase<XElement, Model.T_Channels>
    {
        private readonly IParser<XElement, Model.T_Channel> _ChannelParser;

        public ChannelsParser(IParser<XElement, Model.T_Channel> channelParser)
        {
            if (channelParser == null)
                throw new ArgumentNullException("channelParser");
            _ChannelParser = channelParser;

        }

        protected override Model.T_Channels Parse(XElement element)
        {
            Model.T_Channels instance = null;
            if (element != null)
            {
                // With no Channel children the constructor gets an empty list. One malformed
                // channel throws and fails the whole collection.
                instance = new Model.T_Channels(element.Elements("Channel")
                    .Select(e => _ChannelParser.Parse(e)).ToList());
                foreach (XElement e in element.Elements())
                {
                    string name = e.Name.ToString();
                    switch (name)
                    {
                        case "Channel":
                            // Channel children were already parsed above, so the loop leaves them.
                            break;
                    }
                }
                foreach (XAttribute a in element.Attributes())
                {
                    string name = a.Name.ToString();
                    switch (name)
                    {
                        // Only count is read here, stored as CountByServer. Non-integer text makes
                        // int.Parse throw.
                        case "count":
                            instance.CountByServer = int.Parse(a.Value);
                            break;
                    }
                }
            }
            return instance;
        }
    }
}
