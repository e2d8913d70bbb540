/*
 * Turns one content-card XML element into a WorldCup2018ContentCard. The three URIs come from
 * child elements, and the language and shown flag come from attributes of the card element itself.
 * A null input, or an element with any other name, yields null.
 */
using Bellelin.TVBoot.SDK.Model;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    internal class WorldCup2018ContentCardParser : ParserBase<XElement, WorldCup2018ContentCard>
    {
        private const string ELEMENTNAME_CONTENTCARD = "content-card";
        private const string ELEMENTNAME_LANGUAGE = "language";
        private const string ELEMENTNAME_ISCONTENTSHOWN = "is-content-shown";
        private const string ELEMENTNAME_LIVEMATCHCONTENTCARDURI = "content-card-uri-when-match-is-live";
        private const string ELEMENTNAME_NONLIVEMATCHCONTENTCARDURI = "content-card-uri-when-match-is-not-live";
        private const string ELEMENTNAME_FREEDATACAMPAIGNURI = "free-data-campaign-uri";

        protected override WorldCup2018ContentCard Parse (XElement input)
        {
            WorldCup2018ContentCard card = null;

            // The name is compared in full, so a card element in an XML namespace does not match
            // and gives null.
            if (input?.Name == ELEMENTNAME_CONTENTCARD)
            {
                card = new WorldCup2018ContentCard();

                foreach (var inputElement in input.Elements())
                {
                    // Children with other names are skipped, and if a name repeats, the last value
                    // wins.
                    switch (inputElement.Name.ToString())
                    {
                    case ELEMENTNAME_LIVEMATCHCONTENTCARDURI:
                        card.LiveUri = inputElement.Value;
                        break;
                    case ELEMENTNAME_NONLIVEMATCHCONTENTCARDURI:
                        card.NonLiveUri = inputElement.Value;
                        break;
                    case ELEMENTNAME_FREEDATACAMPAIGNURI:
                        card.FreeDataCampaignUri = inputElement.Value;
                        break;
                    }
                }

                foreach (var inputAttribute in input.Attributes())
                {
                    switch (inputAttribute.Name.ToString())
                    {
                    // Although named like element constants, language and is-content-shown are
                    // matched against attributes here, so child elements with those names are
                    // ignored.
                    case ELEMENTNAME_LANGUAGE:
                        card.Language = inputAttribute.Value;
                        break;
                    case ELEMENTNAME_ISCONTENTSHOWN:
                        // bool.Parse accepts only true or false in any letter case, so a value
                        // such as 1 or yes throws a FormatException out of Parse.
                        card.IsContentShown = bool.Parse(inputAttribute.Value);
                        break;
                    }
                }
            }

            return card;
        }
    }
}
