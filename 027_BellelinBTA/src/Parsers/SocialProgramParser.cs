/*
 * Builds a G_SocialProgram from the ProgRefNo and ChannelRef children of the given element and
 * delegates ChannelRef to an injected parser. Other children are ignored, and null input gives
 * null.
 */
using Bellelin.BTA.Interfaces.Parsers;
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class SocialProgramParser : BTAParserBase, IParser<XElement, G_SocialProgram>
    {
        private IParser<XElement, T_Channel_ref> _ChannelRefParser;

        public SocialProgramParser(
            IParser<XElement, T_Channel_ref> channelRefParser)
        {
            _ChannelRefParser = channelRefParser ?? throw new ArgumentNullException(nameof(channelRefParser));
        }

        public G_SocialProgram Parse(XElement parent)
        {
            G_SocialProgram returnValue = null;

            // Callers pass the parent that holds these children, not a ProgRefNo element itself.
            // If a child name repeats, the last one overwrites ProgRefNumber or ChannelRef.
            if (parent != null)
            {
                returnValue = new G_SocialProgram();

                foreach (var element in parent.Elements())
                {
                    switch (element.Name.ToString())
                    {
                        case "ProgRefNo":

                            returnValue.ProgRefNumber = element.Value;

                            break;

                        case "ChannelRef":

                            returnValue.ChannelRef = _ChannelRefParser.Parse(element);

                            break;
                    }
                }
            }

            return returnValue;
        }
    }
}
