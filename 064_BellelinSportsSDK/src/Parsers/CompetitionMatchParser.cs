/*
 * Builds a CompetitionMatch from an XML element. It walks the element's direct children and routes
 * each one by local name, either to a scalar conversion or to one of the injected child parsers.
 * Team, match-day, schedule, video, action, player and referee sub-elements go to those parsers. A
 * Competition child goes through ParseCompetition, which picks one of five competition parsers
 * from the element's type value. The long constructor chains to the short one and then fills the
 * publicly settable parsers, so team, competition and match-day children can be parsed only by an
 * instance built with the long constructor or given those parsers afterwards.
 */
namespace Bellelin.Sports.SDK.Parsers
{
    using System;
    using System.Linq;
    using System.Xml.Linq;
    using Parsers;
    using Model.FootballEPGRetriever;

    public class CompetitionMatchParser : BaseParser, IParser<XElement, CompetitionMatch>
    {
        /// <summary>
        /// Parses both the TeamHome and TeamAway children. Because it is settable, a caller using
        /// the five-argument constructor can supply it later; until then it stays null.
        /// </summary>
        private IParser<XElement, TeamV2> _TeamV2Parser;
        public virtual IParser<XElement, TeamV2> TeamV2Parser
        {
            get { return _TeamV2Parser; }
            set { _TeamV2Parser = value; }
        }

        /// <summary>
        /// Fallback used by ParseCompetition when the Competition element has no attributes or has
        /// an unrecognised type value.
        /// </summary>
        private IParser<XElement, Competition> _CompetitionParser;
        public virtual IParser<XElement, Competition> CompetitionParser
        {
            get { return _CompetitionParser; }
            set { _CompetitionParser = value; }
        }

        /// <summary>
        /// This parser and the three below are chosen by ParseCompetition only when the type value
        /// exactly matches a name in its switch. Names with and without the extra underscore are
        /// separate cases.
        /// </summary>
        private IParser<XElement, Competition_RetrieverFull> _Competition_RetrieverFullParser;
        public virtual IParser<XElement, Competition_RetrieverFull> Competition_RetrieverFullParser
        {
            get { return _Competition_RetrieverFullParser; }
            set { _Competition_RetrieverFullParser = value; }
        }

        private IParser<XElement, Competition_RetrieverMinimum> _Competition_RetrieverMinimumParser;
        public virtual IParser<XElement, Competition_RetrieverMinimum> Competition_RetrieverMinimumParser
        {
            get { return _Competition_RetrieverMinimumParser; }
            set { _Competition_RetrieverMinimumParser = value; }
        }

        private IParser<XElement, Competition_Retriever_Full> _Competition_Retriever_FullParser;
        public virtual IParser<XElement, Competition_Retriever_Full> Competition_Retriever_FullParser
        {
            get { return _Competition_Retriever_FullParser; }
            set { _Competition_Retriever_FullParser = value; }
        }

        private IParser<XElement, Competition_Retriever_Minimum> _Competition_Retriever_MinimumParser;
        public virtual IParser<XElement, Competition_Retriever_Minimum> Competition_Retriever_MinimumParser
        {
            get { return _Competition_Retriever_MinimumParser; }
            set { _Competition_Retriever_MinimumParser = value; }
        }

        /// <summary>
        /// Used for the MatchDay child. Like the other settable parsers, it is null after the
        /// five-argument constructor until assigned.
        /// </summary>
        private IParser<XElement, CompetitionMatchDay> _CompetitionMatchDayParser;
        public virtual IParser<XElement, CompetitionMatchDay> CompetitionMatchDayParser
        {
            get { return _CompetitionMatchDayParser; }
            set { _CompetitionMatchDayParser = value; }
        }

        /// <summary>
        /// The five read-only parsers below are set only in the five-argument constructor. The
        /// longer constructor runs that one first, so every instance has them.
        /// </summary>
        private readonly IParser<XElement, ArrayOfCompetitionMatchSchedule> _ArrayOfCompetitionMatchScheduleParser;
        protected virtual IParser<XElement, ArrayOfCompetitionMatchSchedule> ArrayOfCompetitionMatchScheduleParser 
        {
            get { return _ArrayOfCompetitionMatchScheduleParser; }
        }

        private readonly IParser<XElement, ArrayOfVideo> _ArrayOfVideoParser;
        protected virtual IParser<XElement, ArrayOfVideo> ArrayOfVideoParser 
        {
            get { return _ArrayOfVideoParser; }
        }

        private readonly IParser<XElement, ArrayOfCompetitionMatchAction> _ArrayOfCompetitionMatchActionParser;
        protected virtual IParser<XElement, ArrayOfCompetitionMatchAction> ArrayOfCompetitionMatchActionParser 
        {
            get { return _ArrayOfCompetitionMatchActionParser; }
        }

        private readonly IParser<XElement, CompetitionMatchPlayer> _CompetitionMatchPlayerParser;
        protected virtual IParser<XElement, CompetitionMatchPlayer> CompetitionMatchPlayerParser 
        {
            get { return _CompetitionMatchPlayerParser; }
        }

        private readonly IParser<XElement, Referee> _RefereeParser;
        protected virtual IParser<XElement, Referee> RefereeParser 
        {
            get { return _RefereeParser; }
        }

        /// <summary>
        /// Chains to the five-argument constructor first, so its null checks run before these. A
        /// null argument throws ArgumentNullException naming that parameter, and no instance is
        /// produced.
        /// </summary>
        public CompetitionMatchParser(IParser<XElement, TeamV2> teamV2Parser, IParser<XElement, Competition> competitionParser, IParser<XElement, Competition_RetrieverFull> competition_RetrieverFullParser, IParser<XElement, Competition_RetrieverMinimum> competition_RetrieverMinimumParser, IParser<XElement, Competition_Retriever_Full> competition_Retriever_FullParser, IParser<XElement, Competition_Retriever_Minimum> competition_Retriever_MinimumParser, IParser<XElement, CompetitionMatchDay> competitionMatchDayParser, IParser<XElement, ArrayOfCompetitionMatchSchedule> arrayOfCompetitionMatchScheduleParser, IParser<XElement, ArrayOfVideo> arrayOfVideoParser, IParser<XElement, ArrayOfCompetitionMatchAction> arrayOfCompetitionMatchActionParser, IParser<XElement, CompetitionMatchPlayer> competitionMatchPlayerParser, IParser<XElement, Referee> refereeParser)
            : this(arrayOfCompetitionMatchScheduleParser, arrayOfVideoParser, arrayOfCompetitionMatchActionParser, competitionMatchPlayerParser, refereeParser)
        {
            if (teamV2Parser == null)
            {
                throw new ArgumentNullException("teamV2Parser");
            }

            _TeamV2Parser = teamV2Parser;

            if (competitionParser == null)
            {
                throw new ArgumentNullException("competitionParser");
            }

            _CompetitionParser = competitionParser;

            if (competition_RetrieverFullParser == null)
            {
                throw new ArgumentNullException("competition_RetrieverFullParser");
            }

            _Competition_RetrieverFullParser = competition_RetrieverFullParser;

            if (competition_RetrieverMinimumParser == null)
            {
                throw new ArgumentNullException("competition_RetrieverMinimumParser");
            }

            _Competition_RetrieverMinimumParser = competition_RetrieverMinimumParser;

            if (competition_Retriever_FullParser == null)
            {
                throw new ArgumentNullException("competition_Retriever_FullParser");
            }

            _Competition_Retriever_FullParser = competition_Retriever_FullParser;

            if (competition_Retriever_MinimumParser == null)
            {
                throw new ArgumentNullException("competition_Retriever_MinimumParser");
            }

            _Competition_Retriever_MinimumParser = competition_Retriever_MinimumParser;

            if (competitionMatchDayParser == null)
            {
                throw new ArgumentNullException("competitionMatchDayParser");
            }

            _CompetitionMatchDayParser = competitionMatchDayParser;
        }

        /// <summary>
        /// Fills only the read-only parsers and leaves the seven settable ones null. Parse then
        /// throws NullReferenceException on any TeamHome, TeamAway, Competition or MatchDay child
        /// unless those parsers have been assigned.
        /// </summary>
        public CompetitionMatchParser(IParser<XElement, ArrayOfCompetitionMatchSchedule> arrayOfCompetitionMatchScheduleParser, IParser<XElement, ArrayOfVideo> arrayOfVideoParser, IParser<XElement, ArrayOfCompetitionMatchAction> arrayOfCompetitionMatchActionParser, IParser<XElement, CompetitionMatchPlayer> competitionMatchPlayerParser, IParser<XElement, Referee> refereeParser)
        {
            if (arrayOfCompetitionMatchScheduleParser == null)
            {
                throw new ArgumentNullException("arrayOfCompetitionMatchScheduleParser");
            }

            _ArrayOfCompetitionMatchScheduleParser = arrayOfCompetitionMatchScheduleParser;

            if (arrayOfVideoParser == null)
            {
                throw new ArgumentNullException("arrayOfVideoParser");
            }

            _ArrayOfVideoParser = arrayOfVideoParser;

            if (arrayOfCompetitionMatchActionParser == null)
            {
                throw new ArgumentNullException("arrayOfCompetitionMatchActionParser");
            }

            _ArrayOfCompetitionMatchActionParser = arrayOfCompetitionMatchActionParser;

            if (competitionMatchPlayerParser == null)
            {
                throw new ArgumentNullException("competitionMatchPlayerParser");
            }

            _CompetitionMatchPlayerParser = competitionMatchPlayerParser;

            if (refereeParser == null)
            {
                throw new ArgumentNullException("refereeParser");
            }

            _RefereeParser = refereeParser;
        }

        /// <summary>
        /// Returns null for a null input. Otherwise it returns a new match whose properties keep
        /// their defaults except where a recognised child is present, so an empty element yields a
        /// match with nothing set.
        /// </summary>
        public CompetitionMatch Parse(XElement input)
        {
            CompetitionMatch result = null;

            if (input != null)
            {
                result = new CompetitionMatch();

                // Only direct children are visited, in document order. A repeated name overwrites
                // the earlier value, and names not listed in the switch are skipped.
                XElement[] arrayOfElement = input.Elements().ToArray();

                foreach (XElement element in arrayOfElement)
                {
                    // Matching uses LocalName, so a namespace on a child does not change which
                    // case runs. Names are case-sensitive: isPlaying matches, IsPlaying does not.
                    switch (element.Name.LocalName)
                    {
                        case "TeamHome":
                            // The same team parser serves both sides; only the element name
                            // decides whether the home or away team is set.
                            result.HomeTeam = _TeamV2Parser.Parse(element);
                            break;
                        case "TeamAway":
                            result.AwayTeam = _TeamV2Parser.Parse(element);
                            break;
                        case "Competition":
                            result.Competition = ParseCompetition(element);
                            break;
                        case "MatchDay":
                            result.MatchDay = _CompetitionMatchDayParser.Parse(element);
                            break;
                        case "Schedules":
                            result.Schedules = _ArrayOfCompetitionMatchScheduleParser.Parse(element);
                            break;
                        case "Videos":
                            result.Videos = _ArrayOfVideoParser.Parse(element);
                            break;
                        case "Actions":
                            // Actions and CompetitionMatchActions both go through the same action
                            // parser but land in separate properties.
                            result.Actions = _ArrayOfCompetitionMatchActionParser.Parse(element);
                            break;
                        case "Players":
                            result.Players = _CompetitionMatchPlayerParser.Parse(element);
                            break;
                        case "Id":
                            // int.Parse uses the current culture. It throws FormatException on
                            // empty or non-numeric text such as "12a" and OverflowException beyond
                            // the Int32 range, and either exception aborts the whole parse with no
                            // partial match returned.
                            result.Id = int.Parse(element.Value);
                            break;
                        case "IdalgoMatchId":
                            result.IdalgoMatchId = int.Parse(element.Value);
                            break;
                        case "MatchId":
                            result.MatchId = int.Parse(element.Value);
                            break;
                        case "MultiLive":
                            // bool.Parse accepts only "true" or "false", in any letter case and
                            // with surrounding whitespace trimmed. A value such as "1" throws
                            // FormatException.
                            result.IsMultiLive = bool.Parse(element.Value);
                            break;
                        case "Highlighted":
                            result.IsHighlighted = bool.Parse(element.Value);
                            break;
                        case "ScoreHome":
                            result.HomeTeamScore = int.Parse(element.Value);
                            break;
                        case "ScoreAway":
                            result.AwayTeamScore = int.Parse(element.Value);
                            break;
                        case "ScoreHomePenalty":
                            result.HomeTeamPenaltyScore = int.Parse(element.Value);
                            break;
                        case "ScoreAwayPenalty":
                            result.AwayTeamPenaltyScore = int.Parse(element.Value);
                            break;
                        case "Status":
                            result.Status = int.Parse(element.Value);
                            break;
                        case "CityFR":
                            // Text children are stored as-is. Value joins all descendant text, and
                            // an empty element gives an empty string rather than null.
                            result.CityInFrench = element.Value;
                            break;
                        case "CityNL":
                            result.CityInDutch = element.Value;
                            break;
                        case "Stadium":
                            result.Stadium = element.Value;
                            break;
                        case "Audience":
                            result.Audience = int.Parse(element.Value);
                            break;
                        case "ScheduleDateTime":
                            // DateTime.Parse reads the text with the current culture, so an
                            // ambiguous day/month order is resolved differently on machines with
                            // different settings. Unparseable text throws FormatException.
                            result.Schedule = DateTime.Parse(element.Value);
                            break;
                        case "isPlaying":
                            result.IsPlaying = bool.Parse(element.Value);
                            break;
                        case "CompetitionMatchActions":
                            result.CompetitionMatchActions = _ArrayOfCompetitionMatchActionParser.Parse(element);
                            break;
                        case "Referee":
                            result.Referee = _RefereeParser.Parse(element);
                            break;
                        case "Hashtag":
                            result.Hashtag = element.Value;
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

        /// <summary>
        /// Reads the type value only when the element has attributes. An exact match on one of the
        /// four names delegates to that parser and returns its result as a Competition. Anything
        /// else falls through to the general parser, including an element that has attributes but
        /// no matching type. For example, Competition_Retriever_Minimum hits the fourth case, while
        /// competition_retriever_minimum matches nothing and uses the general parser.
        /// </summary>
        private Competition ParseCompetition(XElement element)
        {
            if (element.HasAttributes)
            {
                switch (element.GetAttributeValue("type", "xsi"))
                {
                    case "Competition_RetrieverFull":
                        return _Competition_RetrieverFullParser.Parse(element);
                    case "Competition_RetrieverMinimum":
                        return _Competition_RetrieverMinimumParser.Parse(element);
                    case "Competition_Retriever_Full":
                        return _Competition_Retriever_FullParser.Parse(element);
                    case "Competition_Retriever_Minimum":
                        return _Competition_Retriever_MinimumParser.Parse(element);
                }
            }

            return _CompetitionParser.Parse(element);
        }
    }
}
