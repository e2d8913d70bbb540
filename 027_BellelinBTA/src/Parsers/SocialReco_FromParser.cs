/*
 * Builds a T_SocialReco_From from its From, At and SocialReco children. SocialReco goes to the
 * injected item parser, and At is turned into a date through ToDateTimeWithBase1970Jan1st. Null
 * input gives null, and unknown children are skipped.
 */
using Bellelin.BTA.Interfaces.Parsers;
using Bellelin.BTA.Model;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Parsers
{
    public class SocialReco_FromParser : BTAParserBase, IParser<XElement, T_SocialReco_From>
    {
        private IParser<XElement, T_SocialReco_Item> _SocialRecoItemParser;

        public SocialReco_FromParser(
            IParser<XElement, T_SocialReco_Item> socialRecoItemParser)
        {
            _SocialRecoItemParser = socialRecoItemParser ?? throw new ArgumentNullException(nameof(socialRecoItemParser));
        }

        public T_SocialReco_From Parse(XElement element)
        {
            T_SocialReco_From returnValue = null;

            if (element != null)
            {
                returnValue = new T_SocialReco_From();

                foreach (XElement element1 in element.Elements())
                {
                    switch (element1.Name.ToString())
                    {
                        case "From":

                            returnValue.From = element1.Value;

                            break;

                        case "At":

                            // long.Parse accepts only a whole number in range and throws
                            // otherwise. The extension method then converts the value.
                            returnValue.At = long.Parse(element1.Value).ToDateTimeWithBase1970Jan1st();

                            break;

                        case "SocialReco":

                            // The SocialReco child itself is passed, so its MovieRef, AppRef,
                            // ProgRefNo and ChannelRef children become the item's entries.
                            returnValue.SocialReco = _SocialRecoItemParser.Parse(element1);

                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                    }
                }
            }

            return returnValue;
        }
    }
}
