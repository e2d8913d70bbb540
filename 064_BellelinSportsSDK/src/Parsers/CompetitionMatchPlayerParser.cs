/*
 * Turns an XML element describing a player in a match into a CompetitionMatchPlayer. Numeric, text
 * and boolean children are converted directly, and the Player child is passed to the injected
 * team-player parser. The constructor requires that parser, so every instance can handle every
 * recognised child.
 */
namespace Bellelin.Sports.SDK.Parsers
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using Parsers;
    using Model.FootballEPGRetriever;

    public class CompetitionMatchPlayerParser : BaseParser, IParser<XElement, CompetitionMatchPlayer>
    {
        private readonly IParser<XElement, TeamPlayer> _TeamPlayerParser;
        protected virtual IParser<XElement, TeamPlayer> TeamPlayerParser 
        {
            get { return _TeamPlayerParser; }
        }

        /// <summary>
        /// A null parser throws ArgumentNullException before any instance exists.
        /// </summary>
        public CompetitionMatchPlayerParser(IParser<XElement, TeamPlayer> teamPlayerParser)
        {
            if (teamPlayerParser == null)
            {
                throw new ArgumentNullException("teamPlayerParser");
            }

            _TeamPlayerParser = teamPlayerParser;
        }

        /// <summary>
        /// Returns null for null input. Otherwise each direct child is matched by local name;
        /// unknown names are ignored and a repeated name keeps its last value.
        /// </summary>
        public CompetitionMatchPlayer Parse(XElement input)
        {
            CompetitionMatchPlayer result = null;

            if (input != null)
            {
                result = new CompetitionMatchPlayer();

                XElement[] arrayOfElement = input.Elements().ToArray();

                foreach (XElement element in arrayOfElement)
                {
                    switch (element.Name.LocalName)
                    {
                        case "TeamId":
                            // Any numeric child with non-integer text, including an empty element,
                            // throws FormatException and the whole parse fails.
                            result.TeamId = int.Parse(element.Value);
                            break;
                        case "CompetitionMatchId":
                            result.CompetitionMatchId = int.Parse(element.Value);
                            break;
                        case "TeamPlayerId":
                            result.TeamPlayerId = int.Parse(element.Value);
                            break;
                        case "NumShirt":
                            result.NumberShirt = int.Parse(element.Value);
                            break;
                        case "PositionId":
                            result.PositionId = int.Parse(element.Value);
                            break;
                        case "Type":
                            result.Type = element.Value;
                            break;
                        case "isStarted":
                            // isStarted must be "true" or "false" in any case; "1" or "0" throws
                            // FormatException.
                            result.IsStarted = bool.Parse(element.Value);
                            break;
                        case "xPos":
                            // Position values must be whole numbers; text like "12.5" throws
                            // FormatException rather than being rounded.
                            result.XPos = int.Parse(element.Value);
                            break;
                        case "yPos":
                            result.YPos = int.Parse(element.Value);
                            break;
                        case "Player":
                            // The Player element itself is handed on, not its text, so its nested
                            // structure is parsed by the team-player parser.
                            result.Player = _TeamPlayerParser.Parse(element);
                            break;
                    }
                }

                XAttribute[] arrayOfAttribute = input.Attributes().ToArray();

                foreach (XAttribute attribute in arrayOfAttribute)
                {
                    switch (attribute.Name.LocalName)
                    {
                        default:
                            break;
                    }
                }
            }

            return result;
        }
    }
}
