/*
 * Maps a content-card element to a WorldCup2018ContentCard: three child elements give its URI
 * strings and two attributes give its language and shown flag. Elements or attributes with other
 * names are skipped silently, and a null input or one with another name returns null. The explicit
 * interface method only forwards to the protected virtual Parse, so a subclass override also
 * applies through the interface.
 */
using System.Xml.Linq;
using Bellelin.Core.Lib.IO;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    public class WorldCup2018ContentCardParser
        : ParserBase, IParser<XElement, WorldCup2018ContentCard>
    {
        public const string TAGNAME_CONTENTCARD = "content-card";
        public const string TAGNAME_LANGUAGE = "language";
        public const string TAGNAME_ISCONTENTSHOWN = "is-content-shown";
        public const string TAGNAME_LIVEMATCHCONTENTCARDURI = "content-card-uri-when-match-is-live";
        public const string TAGNAME_NONLIVEMATCHCONTENTCARDURI = "content-card-uri-when-match-is-not-live";
        public const string TAGNAME_FREEDATACAMPAIGNURI = "free-data-campaign-uri";

        WorldCup2018ContentCard IParser<XElement, WorldCup2018ContentCard>.Parse(XElement input)
        {
            return Parse(input);
        }

        protected virtual WorldCup2018ContentCard Parse(XElement input)
        {
            WorldCup2018ContentCard worldCup2018ContentCard = null;

            // With null input, input?.Name is null and compares unequal to the tag, so no card is
            // built.
            if (input?.Name == TAGNAME_CONTENTCARD)
            {
                worldCup2018ContentCard = new WorldCup2018ContentCard();
                
                foreach (XElement element in input.Elements())
                {
                    var elementName = element.Name.ToString();

                    switch (elementName)
                    {
                        case TAGNAME_LIVEMATCHCONTENTCARDURI:
                            // URIs stay raw strings with no URI validation here, and a repeated
                            // element overwrites the earlier value.
                            worldCup2018ContentCard.LiveUri = element.Value;
                            break;

                        case TAGNAME_NONLIVEMATCHCONTENTCARDURI:
                            worldCup2018ContentCard.NonLiveUri = element.Value;
                            break;

                        case TAGNAME_FREEDATACAMPAIGNURI:
                            worldCup2018ContentCard.FreeDataCampaignUri = element.Value;
                            break;
                    }
                }

                foreach (XAttribute attribute in input.Attributes())
                {
                    var attributeName = attribute.Name.ToString();

                    switch (attributeName)
                    {
                        // Although the constants are named TAGNAME, language and is-content-shown
                        // are read as attributes of the card, not child elements.
                        case TAGNAME_LANGUAGE:
                            worldCup2018ContentCard.Language = attribute.Value;
                            break;

                        case TAGNAME_ISCONTENTSHOWN:
                            // bool.Parse accepts True or False in any letter case with surrounding
                            // whitespace and throws FormatException for other text such as yes or
                            // 1; an absent attribute leaves the property's default.
                            worldCup2018ContentCard.IsContentShown = bool.Parse(attribute.Value);
                            break;
                    }
                }
            }

            return worldCup2018ContentCard;
        }
    }
}
