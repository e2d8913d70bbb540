/*
 * Maps a worldcup2018 element to a WorldCup2018 object; null input or any other root name yields
 * null. Repeated competition-id and content-card children are collected first into lists, each
 * card parsed by the injected content-card parser, and then a single pass over all children fills
 * the scalar fields. A list is assigned only when at least one matching child exists, so with none
 * the property keeps its default rather than getting an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Bellelin.Core.Lib.IO;
using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TVBoot.SDK.Parsers
{
    public class WorldCup2018Parser
        : ParserBase, IParser<XElement, WorldCup2018>
    {
        public const string TAGNAME_WORLDCUP2018SETTINGS = "worldcup2018";
        public const string TAGNAME_REDDEVILSTEAMID = "red-devils-team-id";
        public const string TAGNAME_COMPETITIONID = "competition-id";
        public const string TAGNAME_SPORTID = "sport-id";
        public const string TAGNAME_SPORTSSDKSERVICEENDPOINT = "sports-sdk-service-endpoint";
        public const string TAGNAME_IMAGEBASEURI = "image-base-uri";
        public const string TAGNAME_CONTENTCARD = "content-card";
        public virtual IParser<XElement, WorldCup2018ContentCard> WorldCup2018ContentCardParser { get; private set; }
        public virtual IParser<XElement, IEnumerable<int>> CompetitionIdsParser { get; private set; }

        public WorldCup2018Parser(IParser<XElement, WorldCup2018ContentCard> worldCup2018ContentCardParser)
        {
            // A null content-card parser is rejected at construction, before any Parse call.
            WorldCup2018ContentCardParser = worldCup2018ContentCardParser ?? throw new ArgumentNullException(nameof(worldCup2018ContentCardParser));
        }
        
        WorldCup2018 IParser<XElement, WorldCup2018>.Parse(XElement input)
        {
            return Parse(input);
        }

        protected virtual WorldCup2018 Parse(XElement input)
        {
            WorldCup2018 worldCup2018 = null;

            if (input?.Name == TAGNAME_WORLDCUP2018SETTINGS)
            {
                worldCup2018 = new WorldCup2018();

                var competitionIdXElements = input.Elements(TAGNAME_COMPETITIONID);
                var contentCardXElements = input.Elements(TAGNAME_CONTENTCARD);

                if (competitionIdXElements.Any())
                {
                    // int.Parse throws FormatException for empty or non-numeric text, so one bad
                    // competition-id aborts the whole parse; children 4 and 17 give the list [4,
                    // 17] in document order.
                    worldCup2018.CompetitionIds = new List<int>(competitionIdXElements.Select(e => int.Parse(e.Value)));
                }

                if (contentCardXElements.Any())
                {
                    // The List constructor enumerates the lazy Select once, so each card element
                    // is parsed once; a card whose is-content-shown text is invalid throws out of
                    // this call.
                    worldCup2018.ContentCards = new List<WorldCup2018ContentCard>(
                        contentCardXElements.Select(e => WorldCup2018ContentCardParser.Parse(e)));
                }

                foreach (XElement element in input.Elements())
                {
                    var elementName = element.Name.ToString();

                    switch (elementName)
                    {
                        case TAGNAME_REDDEVILSTEAMID:
                            // An empty element gives null rather than reaching int.Parse.
                            worldCup2018.RedDevilsTeamId = string.IsNullOrEmpty(element.Value)
                                ? (int?)null
                                : int.Parse(element.Value);
                            break;

                        case TAGNAME_SPORTID:
                            // Example: <sport-id>17</sport-id> gives 17 and <sport-id/> gives
                            // null, but whitespace-only text is not empty and reaches int.Parse,
                            // which throws.
                            worldCup2018.SportId = string.IsNullOrEmpty(element.Value)
                                ? (int?)null
                                : int.Parse(element.Value);
                            break;

                        case TAGNAME_SPORTSSDKSERVICEENDPOINT:
                            // Endpoint and image base URI are kept as unvalidated strings; a
                            // repeated element overwrites the earlier value.
                            worldCup2018.SportsSdkServiceEndPoint = element.Value;
                            break;

                        case TAGNAME_IMAGEBASEURI:
                            worldCup2018.ImageBaseUri = element.Value;
                            break;

                        case TAGNAME_COMPETITIONID:
                        case TAGNAME_CONTENTCARD:
                            // Handled above.
                            break;
                    }
                }

                foreach (XAttribute attribute in input.Attributes())
                {
                    var attributeName = attribute.Name.ToString();

                    switch (attributeName)
                    {
                    }
                }
            }

            return worldCup2018;
        }
    }
}
