/*
 * Reads social publishing settings from an XML element: the Reco, Rating and Checkin children each
 * map to a status value through one shared injected status parser. A null element yields null. A
 * missing child leaves that setting unassigned, and a status text with no match makes the whole
 * call throw.
 */
using System;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    internal class SocialPublishingParser : ParserBase<XElement, T_SocialPublishing>
    {
        private readonly IParser<XElement, T_SocialNetworkStatus> _SocialNetworkStatusParser;

        public SocialPublishingParser(IParser<XElement, T_SocialNetworkStatus> socialNetworkStatusParser)
        {
            // A single parser instance serves all three children, since each is read the same way
            // from its own element text.
            _SocialNetworkStatusParser = socialNetworkStatusParser 
                ?? throw new ArgumentNullException(nameof(socialNetworkStatusParser));
        }

        protected override T_SocialPublishing Parse(XElement element)
        {
            T_SocialPublishing result = null;

            if (element != null)
            {
                result = new T_SocialPublishing();

                foreach (XElement e in element.Elements())
                {
                    switch (e.Name.ToString())
                    {
                        case "Reco":
                            // The child element is passed, so only its own text is matched.
                            result.Reco = _SocialNetworkStatusParser.Parse(e);
                            break;

                        case "Rating":
                            result.Rating = _SocialNetworkStatusParser.Parse(e);
                            break;

                        case "Checkin":
                            result.Checkin = _SocialNetworkStatusParser.Parse(e);
                            break;
                    }
                }

                foreach (XAttribute attribute in element.Attributes())
                {
                    string attributeName = attribute.Name.ToString();
                }
            }

            return result;
        }
    }
}
