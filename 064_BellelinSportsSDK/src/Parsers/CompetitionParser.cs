/*
 * Builds a Competition from an XML element. The Teams, Rounds and Players collections go to
 * injected array parsers, and the remaining recognised children are converted directly. The short
 * constructor sets only the read-only team-player parser; the long one chains to it and then sets
 * the two settable parsers. Teams and rounds can therefore be parsed only when those parsers have
 * been supplied.
 */
namespace Bellelin.Sports.SDK.Parsers
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using Parsers;
    using Model.FootballEPGRetriever;

    public class CompetitionParser : BaseParser, IParser<XElement, Competition>
    {
        /// <summary>
        /// Settable dependency. After the one-argument constructor it is null until assigned, and a
        /// Teams child would then cause a NullReferenceException.
        /// </summary>
        private IParser<XElement, ArrayOfTeamV2> _ArrayOfTeamV2Parser;
        public virtual IParser<XElement, ArrayOfTeamV2> ArrayOfTeamV2Parser
        {
            get { return _ArrayOfTeamV2Parser; }
            set { _ArrayOfTeamV2Parser = value; }
        }

        private IParser<XElement, ArrayOfCompetitionRound> _ArrayOfCompetitionRoundParser;
        public virtual IParser<XElement, ArrayOfCompetitionRound> ArrayOfCompetitionRoundParser
        {
            get { return _ArrayOfCompetitionRoundParser; }
            set { _ArrayOfCompetitionRoundParser = value; }
        }

        private readonly IParser<XElement, ArrayOfTeamPlayer> _ArrayOfTeamPlayerParser;
        protected virtual IParser<XElement, ArrayOfTeamPlayer> ArrayOfTeamPlayerParser 
        {
            get { return _ArrayOfTeamPlayerParser; }
        }

        /// <summary>
        /// Runs the one-argument constructor first, so arrayOfTeamPlayerParser is checked before
        /// the other two. The first null found throws ArgumentNullException.
        /// </summary>
        public CompetitionParser(IParser<XElement, ArrayOfTeamV2> arrayOfTeamV2Parser, IParser<XElement, ArrayOfCompetitionRound> arrayOfCompetitionRoundParser, IParser<XElement, ArrayOfTeamPlayer> arrayOfTeamPlayerParser)
            : this(arrayOfTeamPlayerParser)
        {
            if (arrayOfTeamV2Parser == null)
            {
                throw new ArgumentNullException("arrayOfTeamV2Parser");
            }

            _ArrayOfTeamV2Parser = arrayOfTeamV2Parser;

            if (arrayOfCompetitionRoundParser == null)
            {
                throw new ArgumentNullException("arrayOfCompetitionRoundParser");
            }

            _ArrayOfCompetitionRoundParser = arrayOfCompetitionRoundParser;
        }

        public CompetitionParser(IParser<XElement, ArrayOfTeamPlayer> arrayOfTeamPlayerParser)
        {
            if (arrayOfTeamPlayerParser == null)
            {
                throw new ArgumentNullException("arrayOfTeamPlayerParser");
            }

            _ArrayOfTeamPlayerParser = arrayOfTeamPlayerParser;
        }

        /// <summary>
        /// Returns null for null input. Otherwise direct children are matched by local name;
        /// unknown names are skipped and a repeated child replaces the earlier value.
        /// </summary>
        public Competition Parse(XElement input)
        {
            Competition result = null;

            if (input != null)
            {
                result = new Competition();

                XElement[] arrayOfElement = input.Elements().ToArray();

                foreach (XElement element in arrayOfElement)
                {
                    switch (element.Name.LocalName)
                    {
                        case "Teams":
                            result.Teams = _ArrayOfTeamV2Parser.Parse(element);
                            break;
                        case "Rounds":
                            result.Rounds = _ArrayOfCompetitionRoundParser.Parse(element);
                            break;
                        case "Players":
                            // Players is the only collection whose parser every constructor
                            // guarantees.
                            result.Players = _ArrayOfTeamPlayerParser.Parse(element);
                            break;
                        case "Id":
                            // Id and SportId throw FormatException for empty or non-integer text,
                            // which aborts the whole competition parse.
                            result.Id = int.Parse(element.Value);
                            break;
                        case "SportId":
                            result.SportId = int.Parse(element.Value);
                            break;
                        case "Logo":
                            // Logo is stored as the element's raw text, and an empty element gives
                            // an empty string.
                            result.Logo = element.Value;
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
