/*
 * Builds a WorldCup2018 settings object from a worldcup2018 XML element, handing each content-card
 * child to the card parser given to the constructor. Repeating competition-id and content-card
 * children are gathered into lists first. A single pass over all children then fills the scalar
 * settings. Input that is null or has another name yields null.
 */
using Bellelin.TVBoot.SDK.Model;
using System;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.TVBoot.SDK.Parsers
{
    class WorldCup2018Parser : ParserBase<XElement, WorldCup2018>
    {
        private const string ELEMENTNAME_WORLDCUP2018SETTINGS = "worldcup2018";
        private const string ELEMENTNAME_REDDEVILSTEAMID = "red-devils-team-id";
        private const string ELEMENTNAME_COMPETITIONID = "competition-id";
        private const string ELEMENTNAME_SPORTID = "sport-id";
        private const string ELEMENTNAME_SPORTSSDKSERVICEENDPOINT = "sports-sdk-service-endpoint";
        private const string ELEMENTNAME_IMAGEBASEURI = "image-base-uri";
        private const string ELEMENTNAME_CONTENTCARD = "content-card";

        private readonly IParser<XElement, WorldCup2018ContentCard> _WorldCup2018ContentCardParser;

        public WorldCup2018Parser (IParser<XElement, WorldCup2018ContentCard> worldCup2018ContentCardParser)
        {
            // Rejecting null here means Parse can call the card parser without a check.
            _WorldCup2018ContentCardParser = worldCup2018ContentCardParser ?? throw new ArgumentNullException(nameof(worldCup2018ContentCardParser));
        }

        protected override WorldCup2018 Parse (XElement input)
        {
            WorldCup2018 worldCup2018 = null;

            if (input?.Name == ELEMENTNAME_WORLDCUP2018SETTINGS)
            {
                worldCup2018 = new WorldCup2018();

                var competitionIdElements = input.Elements(ELEMENTNAME_COMPETITIONID);
                var contentCardElements = input.Elements(ELEMENTNAME_CONTENTCARD);

                // With no matching children the lists stay null rather than empty, so callers must
                // allow for null CompetitionIds and ContentCards.
                if (competitionIdElements.Any())
                {
                    // The List constructor enumerates at once, so an empty or non-numeric
                    // competition-id throws a FormatException here. Ids keep document order, so
                    // children 7 then 12 give [7, 12].
                    worldCup2018.CompetitionIds = new System.Collections.Generic.List<int>(competitionIdElements.Select(e => int.Parse(e.Value)));
                }

                if (contentCardElements.Any())
                {
                    // Cards keep document order, and each entry is whatever the card parser
                    // returns for that element.
                    worldCup2018.ContentCards = new System.Collections.Generic.List<WorldCup2018ContentCard>(contentCardElements.Select(e => _WorldCup2018ContentCardParser.Parse(e)));
                }

                foreach (var inputElement in input.Elements())
                {
                    switch (inputElement.Name.ToString())
                    {
                    case ELEMENTNAME_REDDEVILSTEAMID:
                        // An empty element gives null rather than reaching int.Parse.
                        worldCup2018.RedDevilsTeamId = !string.IsNullOrEmpty(inputElement.Value) ? (int?)int.Parse(inputElement.Value) : null;
                        break;
                    // As with the team id, an empty element gives null, but a value of only spaces
                    // still reaches int.Parse and throws.
                    case ELEMENTNAME_SPORTID:
                        worldCup2018.SportId = !string.IsNullOrEmpty(inputElement.Value) ? (int?)int.Parse(inputElement.Value) : null;
                        break;
                    case ELEMENTNAME_SPORTSSDKSERVICEENDPOINT:
                        worldCup2018.SportsSdkServiceEndPoint = inputElement.Value;
                        break;
                    case ELEMENTNAME_IMAGEBASEURI:
                        worldCup2018.ImageBaseUri = inputElement.Value;
                        break;
                    // These children were already read above, so continue just moves on to the
                    // next child, as break would.
                    case ELEMENTNAME_COMPETITIONID:
                        continue;
                    case ELEMENTNAME_CONTENTCARD:
                        continue;
                    }
                }

                foreach (var inputAttribute in input.Attributes())
                {
                    switch (inputAttribute.Name.ToString())
                    {
                    }
                }
            }

            return worldCup2018;
        }
    }
}
