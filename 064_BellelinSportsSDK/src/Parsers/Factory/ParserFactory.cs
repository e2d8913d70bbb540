/*
 * Builds and caches one shared instance of each of a set of parser types and hands them out
 * through static read-only properties. Each property passes its backing field, its own lock object
 * and a factory lambda to Singleton, which creates the instance on first read with double-checked
 * locking and returns the cached one on every later read. A factory lambda reads the getters of
 * the parsers it needs, so the first read of a composite parser builds its whole dependency tree
 * depth first, and a child parser is shared by every parent that asks for it. The static
 * constructor creates every lock first, then sets properties on already built instances to close
 * the reference loops that constructor arguments cannot express, such as TeamV2Parser to
 * TeamPlayerParser and MatchParser to VideoParser. A static constructor runs before any static
 * member is used, so code outside the class only sees parsers after that wiring has finished.
 */
using System;
using Bellelin.Sports.SDK.Model.FootballEPGRetriever;

namespace Bellelin.Sports.SDK.Parsers.Factory
{
    /// <summary>
    /// The class offers no way to replace or reset a cached parser: once a field is set, every
    /// later read of its property, from any thread, returns that same object.
    /// </summary>
    public static class ParserFactory
    {
        #region ArrayOfCompetitionMatchActionParser

        /// <summary>
        /// Backing field for the cached instance. It stays null until the first read of the
        /// property below, and Singleton only writes it while it is null. Every region in this
        /// class repeats this field, lock and getter triple.
        /// </summary>
        private static ArrayOfCompetitionMatchActionParser _ArrayOfCompetitionMatchActionParser;
        /// <summary>
        /// Lock used only for this one field, so building an unrelated parser on another thread
        /// does not wait on it. It is readonly with no initializer and is assigned in the static
        /// constructor; Singleton throws ArgumentNullException if it is read while still null.
        /// </summary>
        private static readonly object _ArrayOfCompetitionMatchActionParser_Lock;

        public static ArrayOfCompetitionMatchActionParser ArrayOfCompetitionMatchActionParser
        {
            get
            {
                // The lambda runs only while the field is null, and its argument is evaluated at
                // that moment: the CompetitionMatchActionParser getter runs first and, if needed,
                // builds that parser together with TeamPlayerParser, ArrayOfVideoParser and their
                // own dependencies before this array parser's constructor receives it.
                return Singleton(ref _ArrayOfCompetitionMatchActionParser, _ArrayOfCompetitionMatchActionParser_Lock,
                                 () => new ArrayOfCompetitionMatchActionParser(CompetitionMatchActionParser));
            }
        }

        #endregion

        #region ArrayOfCompetitionMatchDayParser

        private static ArrayOfCompetitionMatchDayParser _ArrayOfCompetitionMatchDayParser;
        private static readonly object _ArrayOfCompetitionMatchDayParser_Lock;

        public static ArrayOfCompetitionMatchDayParser ArrayOfCompetitionMatchDayParser
        {
            get
            {
                // On first read this chains through CompetitionMatchDayParser,
                // ArrayOfCompetitionMatchParser and CompetitionMatchParser, so it builds most of
                // the competition-match parsers at once unless they are already cached. The static
                // constructor normally builds them earlier, through ArrayOfCompetitionRoundParser.
                return Singleton(ref _ArrayOfCompetitionMatchDayParser, _ArrayOfCompetitionMatchDayParser_Lock,
                                 () => new ArrayOfCompetitionMatchDayParser(CompetitionMatchDayParser));
            }
        }

        #endregion

        #region ArrayOfCompetitionMatchHistoryParser

        private static ArrayOfCompetitionMatchHistoryParser _ArrayOfCompetitionMatchHistoryParser;
        private static readonly object _ArrayOfCompetitionMatchHistoryParser_Lock;

        public static ArrayOfCompetitionMatchHistoryParser ArrayOfCompetitionMatchHistoryParser
        {
            get
            {
                // CompetitionMatchHistoryParser has a parameterless constructor, so this chain is
                // two objects deep.
                return Singleton(ref _ArrayOfCompetitionMatchHistoryParser, _ArrayOfCompetitionMatchHistoryParser_Lock,
                                 () => new ArrayOfCompetitionMatchHistoryParser(CompetitionMatchHistoryParser));
            }
        }

        #endregion

        #region ArrayOfCompetitionMatchParser

        private static ArrayOfCompetitionMatchParser _ArrayOfCompetitionMatchParser;
        private static readonly object _ArrayOfCompetitionMatchParser_Lock;

        public static ArrayOfCompetitionMatchParser ArrayOfCompetitionMatchParser
        {
            get
            {
                // The element parser is the shared CompetitionMatchParser: this array parser,
                // PlayerMatchStatisticParser and the static constructor's property wiring all
                // receive the same instance.
                return Singleton(ref _ArrayOfCompetitionMatchParser, _ArrayOfCompetitionMatchParser_Lock,
                                 () => new ArrayOfCompetitionMatchParser(CompetitionMatchParser));
            }
        }

        #endregion

        #region ArrayOfCompetitionMatchScheduleParser

        private static ArrayOfCompetitionMatchScheduleParser _ArrayOfCompetitionMatchScheduleParser;
        private static readonly object _ArrayOfCompetitionMatchScheduleParser_Lock;

        public static ArrayOfCompetitionMatchScheduleParser ArrayOfCompetitionMatchScheduleParser
        {
            get
            {
                // CompetitionMatchScheduleParser has no dependencies; CompetitionMatchParser
                // receives this array parser as its first constructor argument.
                return Singleton(ref _ArrayOfCompetitionMatchScheduleParser, _ArrayOfCompetitionMatchScheduleParser_Lock,
                                 () => new ArrayOfCompetitionMatchScheduleParser(CompetitionMatchScheduleParser));
            }
        }

        #endregion

        #region ArrayOfCompetitionParser

        private static ArrayOfCompetitionParser _ArrayOfCompetitionParser;
        private static readonly object _ArrayOfCompetitionParser_Lock;

        public static ArrayOfCompetitionParser ArrayOfCompetitionParser
        {
            get
            {
                // Unlike the other array parsers, this one receives five element parsers:
                // CompetitionParser and the four retriever variants. Each of the five is built
                // with the same ArrayOfTeamPlayerParser, so the first read here also builds
                // ArrayOfTeamPlayerParser, TeamPlayerParser and, through it, TeamV2Parser if they
                // do not exist yet. Arguments are evaluated left to right, so CompetitionParser
                // creates the shared ArrayOfTeamPlayerParser and the four retriever lambdas find
                // it cached.
                return Singleton(ref _ArrayOfCompetitionParser, _ArrayOfCompetitionParser_Lock,
                                 () => new ArrayOfCompetitionParser(CompetitionParser, Competition_RetrieverFullParser,
                                                                    Competition_RetrieverMinimumParser,
                                                                    Competition_Retriever_FullParser,
                                                                    Competition_Retriever_MinimumParser));
            }
        }

        #endregion

        #region ArrayOfCompetitionRoundGroupParser

        private static ArrayOfCompetitionRoundGroupParser _ArrayOfCompetitionRoundGroupParser;
        private static readonly object _ArrayOfCompetitionRoundGroupParser_Lock;

        public static ArrayOfCompetitionRoundGroupParser ArrayOfCompetitionRoundGroupParser
        {
            get
            {
                // CompetitionRoundGroupParser needs ArrayOfCompetitionMatchDayParser and
                // ArrayOfTeamV2Parser, so this read can pull in the whole competition-match tree
                // below the match-day level.
                return Singleton(ref _ArrayOfCompetitionRoundGroupParser, _ArrayOfCompetitionRoundGroupParser_Lock,
                                 () => new ArrayOfCompetitionRoundGroupParser(CompetitionRoundGroupParser));
            }
        }

        #endregion

        #region ArrayOfCompetitionRoundParser

        private static ArrayOfCompetitionRoundParser _ArrayOfCompetitionRoundParser;
        private static readonly object _ArrayOfCompetitionRoundParser_Lock;

        public static ArrayOfCompetitionRoundParser ArrayOfCompetitionRoundParser
        {
            get
            {
                // This is the top of the round chain: round, round group, match day, then
                // competition match with its schedules, videos, actions, players and referee. The
                // static constructor reads this getter while wiring CompetitionParser, which is
                // what builds that whole chain during type initialisation.
                return Singleton(ref _ArrayOfCompetitionRoundParser, _ArrayOfCompetitionRoundParser_Lock,
                                 () => new ArrayOfCompetitionRoundParser(CompetitionRoundParser));
            }
        }

        #endregion

        #region ArrayOfCompetitionStatisticsPlayerCriterionParser

        private static ArrayOfCompetitionStatisticsPlayerCriterionParser _ArrayOfCompetitionStatisticsPlayerCriterionParser;
        private static readonly object _ArrayOfCompetitionStatisticsPlayerCriterionParser_Lock;

        public static ArrayOfCompetitionStatisticsPlayerCriterionParser ArrayOfCompetitionStatisticsPlayerCriterionParser
        {
            get
            {
                // Builds the array parser over CompetitionStatisticsPlayerCriterionParser, which
                // has no dependencies; CompetitionStatisticsPlayerCriterionCollectionParser in
                // turn wraps this array parser.
                return Singleton(ref _ArrayOfCompetitionStatisticsPlayerCriterionParser,
                                 _ArrayOfCompetitionStatisticsPlayerCriterionParser_Lock,
                                 () => new ArrayOfCompetitionStatisticsPlayerCriterionParser(CompetitionStatisticsPlayerCriterionParser));
            }
        }

        #endregion

        #region ArrayOfCompetitionStatisticsTeamCriterionParser

        private static ArrayOfCompetitionStatisticsTeamCriterionParser _ArrayOfCompetitionStatisticsTeamCriterionParser;
        private static readonly object _ArrayOfCompetitionStatisticsTeamCriterionParser_Lock;

        public static ArrayOfCompetitionStatisticsTeamCriterionParser ArrayOfCompetitionStatisticsTeamCriterionParser
        {
            get
            {
                // Same shape as the player-criterion chain: a dependency-free element parser, this
                // array parser, then CompetitionStatisticsTeamCriterionCollectionParser on top,
                // which CompetitionStatisticsParser consumes.
                return Singleton(ref _ArrayOfCompetitionStatisticsTeamCriterionParser,
                                 _ArrayOfCompetitionStatisticsTeamCriterionParser_Lock,
                                 () => new ArrayOfCompetitionStatisticsTeamCriterionParser(CompetitionStatisticsTeamCriterionParser));
            }
        }

        #endregion

        #region ArrayOfGoalDetailParser

        private static ArrayOfGoalDetailParser _ArrayOfGoalDetailParser;
        private static readonly object _ArrayOfGoalDetailParser_Lock;

        public static ArrayOfGoalDetailParser ArrayOfGoalDetailParser
        {
            get
            {
                // GoalDetailParser has no dependencies; GoalParser receives this array parser as
                // its first constructor argument.
                return Singleton(ref _ArrayOfGoalDetailParser, _ArrayOfGoalDetailParser_Lock,
                                 () => new ArrayOfGoalDetailParser(GoalDetailParser));
            }
        }

        #endregion

        #region ArrayOfGoalParser

        private static ArrayOfGoalParser _ArrayOfGoalParser;
        private static readonly object _ArrayOfGoalParser_Lock;

        public static ArrayOfGoalParser ArrayOfGoalParser
        {
            get
            {
                // First read builds GoalParser, which in turn builds ArrayOfGoalDetailParser,
                // GoalDetailParser and GoalTeamParser if they are missing.
                return Singleton(ref _ArrayOfGoalParser, _ArrayOfGoalParser_Lock, () => new ArrayOfGoalParser(GoalParser));
            }
        }

        #endregion

        #region ArrayOfImageParser

        private static ArrayOfImageParser _ArrayOfImageParser;
        private static readonly object _ArrayOfImageParser_Lock;

        public static ArrayOfImageParser ArrayOfImageParser
        {
            // ImageParser has no dependencies; MessageParser is the parser in this class that
            // takes this array parser.
            get { return Singleton(ref _ArrayOfImageParser, _ArrayOfImageParser_Lock, () => new ArrayOfImageParser(ImageParser)); }
        }

        #endregion

        #region ArrayOfItemSubChannelNGPParser

        private static ArrayOfItemSubChannelNGPParser _ArrayOfItemSubChannelNGPParser;
        private static readonly object _ArrayOfItemSubChannelNGPParser_Lock;

        public static ArrayOfItemSubChannelNGPParser ArrayOfItemSubChannelNGPParser
        {
            get
            {
                // ItemSubChannelNGPParser needs ArrayOfSubChannelParser, so this read can create
                // SubChannelParser and its array parser as well.
                return Singleton(ref _ArrayOfItemSubChannelNGPParser, _ArrayOfItemSubChannelNGPParser_Lock,
                                 () => new ArrayOfItemSubChannelNGPParser(ItemSubChannelNGPParser));
            }
        }

        #endregion

        #region ArrayOfKeywordParser

        private static ArrayOfKeywordParser _ArrayOfKeywordParser;
        private static readonly object _ArrayOfKeywordParser_Lock;

        public static ArrayOfKeywordParser ArrayOfKeywordParser
        {
            // Worked chain on a cold cache: KeywordParser needs ArrayOfItemSubChannelNGPParser,
            // which needs ItemSubChannelNGPParser, which needs ArrayOfSubChannelParser, which
            // needs SubChannelParser. Six objects are created, innermost first, ending with this
            // array parser.
            get { return Singleton(ref _ArrayOfKeywordParser, _ArrayOfKeywordParser_Lock, () => new ArrayOfKeywordParser(KeywordParser)); }
        }

        #endregion

        #region ArrayOfLinkParser

        private static ArrayOfLinkParser _ArrayOfLinkParser;
        private static readonly object _ArrayOfLinkParser_Lock;

        public static ArrayOfLinkParser ArrayOfLinkParser
        {
            // LinkParser has no dependencies; the array parser is passed to MessageParser.
            get { return Singleton(ref _ArrayOfLinkParser, _ArrayOfLinkParser_Lock, () => new ArrayOfLinkParser(LinkParser)); }
        }

        #endregion

        #region ArrayOfMatchDayStatisticsParser

        private static ArrayOfMatchDayStatisticsParser _ArrayOfMatchDayStatisticsParser;
        private static readonly object _ArrayOfMatchDayStatisticsParser_Lock;

        public static ArrayOfMatchDayStatisticsParser ArrayOfMatchDayStatisticsParser
        {
            get
            {
                // MatchDayStatisticsParser has no dependencies; MatchDayStatisticsCollectionParser
                // wraps this array parser, and CompetitionMatchDayStatisticsParser wraps that
                // collection parser.
                return Singleton(ref _ArrayOfMatchDayStatisticsParser, _ArrayOfMatchDayStatisticsParser_Lock,
                                 () => new ArrayOfMatchDayStatisticsParser(MatchDayStatisticsParser));
            }
        }

        #endregion

        #region ArrayOfMatchParser

        private static ArrayOfMatchParser _ArrayOfMatchParser;
        private static readonly object _ArrayOfMatchParser_Lock;

        public static ArrayOfMatchParser ArrayOfMatchParser
        {
            // MatchCollectionParser and LatestMatchesParser both take this array parser, so they
            // share one instance and, through it, the one MatchParser whose VideoParser property
            // the static constructor sets.
            get { return Singleton(ref _ArrayOfMatchParser, _ArrayOfMatchParser_Lock, () => new ArrayOfMatchParser(MatchParser)); }
        }

        #endregion

        #region ArrayOfMessageParser

        private static ArrayOfMessageParser _ArrayOfMessageParser;
        private static readonly object _ArrayOfMessageParser_Lock;

        public static ArrayOfMessageParser ArrayOfMessageParser
        {
            // MessageParser has six array-parser dependencies, so a cold first read here can build
            // the keyword, image, link, news-video, tag and sub-channel chains. NewsPageParser is
            // the consumer of this array parser.
            get { return Singleton(ref _ArrayOfMessageParser, _ArrayOfMessageParser_Lock, () => new ArrayOfMessageParser(MessageParser)); }
        }

        #endregion

        #region ArrayOfNewsVideoParser

        private static ArrayOfNewsVideoParser _ArrayOfNewsVideoParser;
        private static readonly object _ArrayOfNewsVideoParser_Lock;

        public static ArrayOfNewsVideoParser ArrayOfNewsVideoParser
        {
            get
            {
                // NewsVideoParser has no dependencies and is only reached here and through
                // MessageParser.
                return Singleton(ref _ArrayOfNewsVideoParser, _ArrayOfNewsVideoParser_Lock,
                                 () => new ArrayOfNewsVideoParser(NewsVideoParser));
            }
        }

        #endregion

        #region ArrayOfPlayerMatchStatisticParser

        private static ArrayOfPlayerMatchStatisticParser _ArrayOfPlayerMatchStatisticParser;
        private static readonly object _ArrayOfPlayerMatchStatisticParser_Lock;

        public static ArrayOfPlayerMatchStatisticParser ArrayOfPlayerMatchStatisticParser
        {
            get
            {
                // PlayerMatchStatisticParser is built around CompetitionMatchParser, so on a cold
                // cache this read would build the entire competition-match tree; after the static
                // constructor has run, that tree is already cached.
                return Singleton(ref _ArrayOfPlayerMatchStatisticParser, _ArrayOfPlayerMatchStatisticParser_Lock,
                                 () => new ArrayOfPlayerMatchStatisticParser(PlayerMatchStatisticParser));
            }
        }

        #endregion

        #region ArrayOfPronosticResultParser

        private static ArrayOfPronosticResultParser _ArrayOfPronosticResultParser;
        private static readonly object _ArrayOfPronosticResultParser_Lock;

        public static ArrayOfPronosticResultParser ArrayOfPronosticResultParser
        {
            get
            {
                // PronosticResultParser has no dependencies; the getter returns a two-level chain.
                return Singleton(ref _ArrayOfPronosticResultParser, _ArrayOfPronosticResultParser_Lock,
                                 () => new ArrayOfPronosticResultParser(PronosticResultParser));
            }
        }

        #endregion

        #region ArrayOfScheduleParser

        private static ArrayOfScheduleParser _ArrayOfScheduleParser;
        private static readonly object _ArrayOfScheduleParser_Lock;

        public static ArrayOfScheduleParser ArrayOfScheduleParser
        {
            get
            {
                // ScheduleParser needs PackParser, so the first read creates three objects;
                // ProgramParser consumes this array parser.
                return Singleton(ref _ArrayOfScheduleParser, _ArrayOfScheduleParser_Lock,
                                 () => new ArrayOfScheduleParser(ScheduleParser));
            }
        }

        #endregion

        #region ArrayOfSearchInfoParser

        private static ArrayOfSearchInfoParser _ArrayOfSearchInfoParser;
        private static readonly object _ArrayOfSearchInfoParser_Lock;

        public static ArrayOfSearchInfoParser ArrayOfSearchInfoParser
        {
            get
            {
                // SearchInfoParser has no dependencies; SearchInfoCollectionParser wraps this
                // array parser.
                return Singleton(ref _ArrayOfSearchInfoParser, _ArrayOfSearchInfoParser_Lock,
                                 () => new ArrayOfSearchInfoParser(SearchInfoParser));
            }
        }

        #endregion

        #region ArrayOfSportParser

        private static ArrayOfSportParser _ArrayOfSportParser;
        private static readonly object _ArrayOfSportParser_Lock;

        public static ArrayOfSportParser ArrayOfSportParser
        {
            // SportParser has no dependencies and no other getter in this class passes it or this
            // array parser on.
            get { return Singleton(ref _ArrayOfSportParser, _ArrayOfSportParser_Lock, () => new ArrayOfSportParser(SportParser)); }
        }

        #endregion

        #region ArrayOfSubChannelParser

        private static ArrayOfSubChannelParser _ArrayOfSubChannelParser;
        private static readonly object _ArrayOfSubChannelParser_Lock;

        public static ArrayOfSubChannelParser ArrayOfSubChannelParser
        {
            get
            {
                // Shared by MessageParser and ItemSubChannelNGPParser. Whichever of them is built
                // first creates it, and the other receives the cached instance.
                return Singleton(ref _ArrayOfSubChannelParser, _ArrayOfSubChannelParser_Lock,
                                 () => new ArrayOfSubChannelParser(SubChannelParser));
            }
        }

        #endregion

        #region ArrayOfTagParser

        private static ArrayOfTagParser _ArrayOfTagParser;
        private static readonly object _ArrayOfTagParser_Lock;

        public static ArrayOfTagParser ArrayOfTagParser
        {
            // TagParser has no dependencies; MessageParser is the consumer.
            get { return Singleton(ref _ArrayOfTagParser, _ArrayOfTagParser_Lock, () => new ArrayOfTagParser(TagParser)); }
        }

        #endregion

        #region ArrayOfTeamParser

        private static ArrayOfTeamParser _ArrayOfTeamParser;
        private static readonly object _ArrayOfTeamParser_Lock;

        public static ArrayOfTeamParser ArrayOfTeamParser
        {
            // Uses TeamParser, which has no dependencies, rather than TeamV2Parser, so it does not
            // join the team and competition chains.
            get { return Singleton(ref _ArrayOfTeamParser, _ArrayOfTeamParser_Lock, () => new ArrayOfTeamParser(TeamParser)); }
        }

        #endregion

        #region ArrayOfTeamPlayerParser

        private static ArrayOfTeamPlayerParser _ArrayOfTeamPlayerParser;
        private static readonly object _ArrayOfTeamPlayerParser_Lock;

        public static ArrayOfTeamPlayerParser ArrayOfTeamPlayerParser
        {
            get
            {
                // One of the most widely shared parsers: CompetitionParser and the four retriever
                // parsers take it by constructor, and the static constructor also assigns it to
                // TeamV2Parser. Building it creates TeamPlayerParser, whose constructor takes
                // TeamV2Parser.
                return Singleton(ref _ArrayOfTeamPlayerParser, _ArrayOfTeamPlayerParser_Lock,
                                 () => new ArrayOfTeamPlayerParser(TeamPlayerParser));
            }
        }

        #endregion

        #region ArrayOfTeamPlayerPositionParser

        private static ArrayOfTeamPlayerPositionParser _ArrayOfTeamPlayerPositionParser;
        private static readonly object _ArrayOfTeamPlayerPositionParser_Lock;

        public static ArrayOfTeamPlayerPositionParser ArrayOfTeamPlayerPositionParser
        {
            get
            {
                // TeamPlayerPositionParser has no dependencies; TeamPlayerParser also receives the
                // same element parser directly.
                return Singleton(ref _ArrayOfTeamPlayerPositionParser, _ArrayOfTeamPlayerPositionParser_Lock,
                                 () => new ArrayOfTeamPlayerPositionParser(TeamPlayerPositionParser));
            }
        }

        #endregion

        #region ArrayOfTeamStatsParser

        private static ArrayOfTeamStatsParser _ArrayOfTeamStatsParser;
        private static readonly object _ArrayOfTeamStatsParser_Lock;

        public static ArrayOfTeamStatsParser ArrayOfTeamStatsParser
        {
            get
            {
                // TeamStatsParser has no dependencies and is separate from TeamPlayerStatsParser,
                // which TeamPlayerParser uses.
                return Singleton(ref _ArrayOfTeamStatsParser, _ArrayOfTeamStatsParser_Lock, () => new ArrayOfTeamStatsParser(TeamStatsParser));
            }
        }

        #endregion

        #region ArrayOfTeamV2Parser

        private static ArrayOfTeamV2Parser _ArrayOfTeamV2Parser;
        private static readonly object _ArrayOfTeamV2Parser_Lock;

        public static ArrayOfTeamV2Parser ArrayOfTeamV2Parser
        {
            // Wraps the shared TeamV2Parser. CompetitionRoundGroupParser takes it by constructor,
            // and the static constructor assigns it to CompetitionParser and all four retriever
            // parsers.
            get { return Singleton(ref _ArrayOfTeamV2Parser, _ArrayOfTeamV2Parser_Lock, () => new ArrayOfTeamV2Parser(TeamV2Parser)); }
        }

        #endregion

        #region ArrayOfVideoCategoryParser

        private static ArrayOfVideoCategoryParser _ArrayOfVideoCategoryParser;
        private static readonly object _ArrayOfVideoCategoryParser_Lock;

        public static ArrayOfVideoCategoryParser ArrayOfVideoCategoryParser
        {
            get
            {
                // VideoCategoryParser is a dependency of VideoTypeParser too, so both hold the
                // same instance.
                return Singleton(ref _ArrayOfVideoCategoryParser, _ArrayOfVideoCategoryParser_Lock,
                                 () => new ArrayOfVideoCategoryParser(VideoCategoryParser));
            }
        }

        #endregion

        #region ArrayOfVideoDetailParser

        private static ArrayOfVideoDetailParser _ArrayOfVideoDetailParser;
        private static readonly object _ArrayOfVideoDetailParser_Lock;

        public static ArrayOfVideoDetailParser ArrayOfVideoDetailParser
        {
            get
            {
                // VideoDetailParser has no dependencies; VideoParser receives this array parser as
                // its first constructor argument.
                return Singleton(ref _ArrayOfVideoDetailParser, _ArrayOfVideoDetailParser_Lock,
                                 () => new ArrayOfVideoDetailParser(VideoDetailParser));
            }
        }

        #endregion

        #region ArrayOfVideoParser

        private static ArrayOfVideoParser _ArrayOfVideoParser;
        private static readonly object _ArrayOfVideoParser_Lock;

        public static ArrayOfVideoParser ArrayOfVideoParser
        {
            // Shared by CompetitionMatchActionParser, CompetitionMatchParser,
            // VideoCollectionInfoParser and VideoForRetrieverParser. Its first read builds
            // VideoParser and, through it, MatchParser and TeamV2Parser if they are missing.
            get { return Singleton(ref _ArrayOfVideoParser, _ArrayOfVideoParser_Lock, () => new ArrayOfVideoParser(VideoParser)); }
        }

        #endregion

        #region ArrayOfVideoTypeParser

        private static ArrayOfVideoTypeParser _ArrayOfVideoTypeParser;
        private static readonly object _ArrayOfVideoTypeParser_Lock;

        public static ArrayOfVideoTypeParser ArrayOfVideoTypeParser
        {
            get
            {
                // VideoTypeParser needs VideoCategoryParser, so this chain is three objects deep.
                return Singleton(ref _ArrayOfVideoTypeParser, _ArrayOfVideoTypeParser_Lock, () => new ArrayOfVideoTypeParser(VideoTypeParser));
            }
        }

        #endregion

        #region ChannelParser

        private static ChannelParser _ChannelParser;
        private static readonly object _ChannelParser_Lock;

        public static ChannelParser ChannelParser
        {
            // Parsers with no dependencies use the two-argument Singleton overload, which needs a
            // public parameterless constructor (the new() constraint) and creates the instance
            // with new T(). DisplayChannelsParser is the parser here that takes ChannelParser.
            get { return Singleton(ref _ChannelParser, _ChannelParser_Lock); }
        }

        #endregion

        #region ClassementParser

        private static ClassementParser _ClassementParser;
        private static readonly object _ClassementParser_Lock;

        public static ClassementParser ClassementParser
        {
            // One of TeamV2Parser's two constructor arguments, so the static constructor's first
            // step creates it.
            get { return Singleton(ref _ClassementParser, _ClassementParser_Lock); }
        }

        #endregion

        #region CoachParser

        private static CoachParser _CoachParser;
        private static readonly object _CoachParser_Lock;

        public static CoachParser CoachParser
        {
            // The other TeamV2Parser constructor argument, created in the same step as
            // ClassementParser.
            get { return Singleton(ref _CoachParser, _CoachParser_Lock); }
        }

        #endregion

        #region CompetitionMatchActionParser

        private static CompetitionMatchActionParser _CompetitionMatchActionParser;
        private static readonly object _CompetitionMatchActionParser_Lock;

        public static CompetitionMatchActionParser CompetitionMatchActionParser
        {
            get
            {
                // Four constructor dependencies. Reading ArrayOfVideoParser here can create
                // VideoParser and MatchParser; MatchParser's own link back to VideoParser is not
                // set here but in the static constructor.
                return Singleton(ref _CompetitionMatchActionParser, _CompetitionMatchActionParser_Lock,
                                 () =>
                                 new CompetitionMatchActionParser(CompetitionMatchActionTypeParser, TeamPlayerParser, CompetitionMatchActionsPartParser, ArrayOfVideoParser));
            }
        }

        #endregion

        #region CompetitionMatchActionsPartParser

        private static CompetitionMatchActionsPartParser _CompetitionMatchActionsPartParser;
        private static readonly object _CompetitionMatchActionsPartParser_Lock;

        public static CompetitionMatchActionsPartParser CompetitionMatchActionsPartParser
        {
            // Parameterless; CompetitionMatchActionParser is its consumer.
            get { return Singleton(ref _CompetitionMatchActionsPartParser, _CompetitionMatchActionsPartParser_Lock); }
        }

        #endregion

        #region CompetitionMatchActionTypeParser

        private static CompetitionMatchActionTypeParser _CompetitionMatchActionTypeParser;
        private static readonly object _CompetitionMatchActionTypeParser_Lock;

        public static CompetitionMatchActionTypeParser CompetitionMatchActionTypeParser
        {
            // Parameterless; CompetitionMatchActionParser is its consumer.
            get { return Singleton(ref _CompetitionMatchActionTypeParser, _CompetitionMatchActionTypeParser_Lock); }
        }

        #endregion

        #region CompetitionMatchDayParser

        private static CompetitionMatchDayParser _CompetitionMatchDayParser;
        private static readonly object _CompetitionMatchDayParser_Lock;

        public static CompetitionMatchDayParser CompetitionMatchDayParser
        {
            get
            {
                // Takes ArrayOfCompetitionMatchParser, which leads to CompetitionMatchParser, so
                // CompetitionMatchParser cannot also take this parser by constructor; the static
                // constructor assigns it by property instead.
                return Singleton(ref _CompetitionMatchDayParser, _CompetitionMatchDayParser_Lock,
                                 () => new CompetitionMatchDayParser(ArrayOfCompetitionMatchParser));
            }
        }

        #endregion

        #region CompetitionMatchDayStatisticsParser

        private static CompetitionMatchDayStatisticsParser _CompetitionMatchDayStatisticsParser;
        private static readonly object _CompetitionMatchDayStatisticsParser_Lock;

        public static CompetitionMatchDayStatisticsParser CompetitionMatchDayStatisticsParser
        {
            get
            {
                // Three-level chain down to MatchDayStatisticsParser; no other getter passes this
                // parser on.
                return Singleton(ref _CompetitionMatchDayStatisticsParser, _CompetitionMatchDayStatisticsParser_Lock,
                                 () => new CompetitionMatchDayStatisticsParser(MatchDayStatisticsCollectionParser));
            }
        }

        #endregion

        #region CompetitionMatchHistoryParser

        private static CompetitionMatchHistoryParser _CompetitionMatchHistoryParser;
        private static readonly object _CompetitionMatchHistoryParser_Lock;

        public static CompetitionMatchHistoryParser CompetitionMatchHistoryParser
        {
            // Parameterless; ArrayOfCompetitionMatchHistoryParser is its consumer.
            get { return Singleton(ref _CompetitionMatchHistoryParser, _CompetitionMatchHistoryParser_Lock); }
        }

        #endregion

        #region CompetitionMatchParser

        private static CompetitionMatchParser _CompetitionMatchParser;
        private static readonly object _CompetitionMatchParser_Lock;

        public static CompetitionMatchParser CompetitionMatchParser
        {
            get
            {
                // Five constructor dependencies; seven more, including this parser's link to
                // CompetitionMatchDayParser and the competition parsers, are assigned as
                // properties by the static constructor once everything exists.
                return Singleton(ref _CompetitionMatchParser, _CompetitionMatchParser_Lock,
                                 () => new CompetitionMatchParser(
                                     ArrayOfCompetitionMatchScheduleParser,
                                     ArrayOfVideoParser,
                                     ArrayOfCompetitionMatchActionParser,
                                     CompetitionMatchPlayerParser,
                                     RefereeParser));
            }
        }

        #endregion

        #region CompetitionMatchPlayerParser

        private static CompetitionMatchPlayerParser _CompetitionMatchPlayerParser;
        private static readonly object _CompetitionMatchPlayerParser_Lock;

        public static CompetitionMatchPlayerParser CompetitionMatchPlayerParser
        {
            get
            {
                // Wraps the shared TeamPlayerParser, the same instance
                // CompetitionMatchActionParser and ArrayOfTeamPlayerParser hold.
                return Singleton(ref _CompetitionMatchPlayerParser, _CompetitionMatchPlayerParser_Lock,
                                 () => new CompetitionMatchPlayerParser(TeamPlayerParser));
            }
        }

        #endregion

        #region CompetitionMatchScheduleParser

        private static CompetitionMatchScheduleParser _CompetitionMatchScheduleParser;
        private static readonly object _CompetitionMatchScheduleParser_Lock;

        public static CompetitionMatchScheduleParser CompetitionMatchScheduleParser
        {
            // Parameterless; ArrayOfCompetitionMatchScheduleParser is its consumer.
            get { return Singleton(ref _CompetitionMatchScheduleParser, _CompetitionMatchScheduleParser_Lock); }
        }

        #endregion

        #region CompetitionMatchStatisticsParser

        private static CompetitionMatchStatisticsParser _CompetitionMatchStatisticsParser;
        private static readonly object _CompetitionMatchStatisticsParser_Lock;

        public static CompetitionMatchStatisticsParser CompetitionMatchStatisticsParser
        {
            // Parameterless, and no other getter in this class passes it on.
            get { return Singleton(ref _CompetitionMatchStatisticsParser, _CompetitionMatchStatisticsParser_Lock); }
        }

        #endregion

        #region CompetitionParser

        private static CompetitionParser _CompetitionParser;
        private static readonly object _CompetitionParser_Lock;

        public static CompetitionParser CompetitionParser
        {
            get
            {
                // Only ArrayOfTeamPlayerParser goes through the constructor; ArrayOfTeamV2Parser
                // and ArrayOfCompetitionRoundParser are assigned by the static constructor after
                // creation.
                return Singleton(ref _CompetitionParser, _CompetitionParser_Lock,
                                 () => new CompetitionParser(ArrayOfTeamPlayerParser));
            }
        }

        #endregion

        #region CompetitionRoundGroupParser

        private static CompetitionRoundGroupParser _CompetitionRoundGroupParser;
        private static readonly object _CompetitionRoundGroupParser_Lock;

        public static CompetitionRoundGroupParser CompetitionRoundGroupParser
        {
            get
            {
                // Both dependencies are array parsers; ArrayOfCompetitionMatchDayParser is the
                // link that reaches CompetitionMatchParser.
                return Singleton(ref _CompetitionRoundGroupParser, _CompetitionRoundGroupParser_Lock,
                                 () => new CompetitionRoundGroupParser(ArrayOfCompetitionMatchDayParser, ArrayOfTeamV2Parser));
            }
        }

        #endregion

        #region CompetitionRoundParser

        private static CompetitionRoundParser _CompetitionRoundParser;
        private static readonly object _CompetitionRoundParser_Lock;

        public static CompetitionRoundParser CompetitionRoundParser
        {
            get
            {
                // CompetitionRoundParser sits one level above the round-group parser in the round
                // chain.
                return Singleton(ref _CompetitionRoundParser, _CompetitionRoundParser_Lock,
                                 () => new CompetitionRoundParser(ArrayOfCompetitionRoundGroupParser));
            }
        }

        #endregion

        #region CompetitionStatisticsParser

        private static CompetitionStatisticsParser _CompetitionStatisticsParser;
        private static readonly object _CompetitionStatisticsParser_Lock;

        public static CompetitionStatisticsParser CompetitionStatisticsParser
        {
            get
            {
                // Joins the two statistics chains; on a cold cache the first read creates six
                // objects, three per chain, before this one.
                return Singleton(ref _CompetitionStatisticsParser, _CompetitionStatisticsParser_Lock,
                                 () =>
                                 new CompetitionStatisticsParser(CompetitionStatisticsTeamCriterionCollectionParser,
                                                                 CompetitionStatisticsPlayerCriterionCollectionParser));
            }
        }

        #endregion

        #region CompetitionStatisticsPlayerCriterionCollectionParser

        private static CompetitionStatisticsPlayerCriterionCollectionParser _CompetitionStatisticsPlayerCriterionCollectionParser;
        private static readonly object _CompetitionStatisticsPlayerCriterionCollectionParser_Lock;

        public static CompetitionStatisticsPlayerCriterionCollectionParser CompetitionStatisticsPlayerCriterionCollectionParser
        {
            get
            {
                // The middle level of the player-criterion chain; CompetitionStatisticsParser is
                // its consumer.
                return Singleton(ref _CompetitionStatisticsPlayerCriterionCollectionParser,
                                 _CompetitionStatisticsPlayerCriterionCollectionParser_Lock,
                                 () =>
                                 new CompetitionStatisticsPlayerCriterionCollectionParser(ArrayOfCompetitionStatisticsPlayerCriterionParser));
            }
        }

        #endregion

        #region CompetitionStatisticsPlayerCriterionParser

        private static CompetitionStatisticsPlayerCriterionParser _CompetitionStatisticsPlayerCriterionParser;
        private static readonly object _CompetitionStatisticsPlayerCriterionParser_Lock;

        public static CompetitionStatisticsPlayerCriterionParser CompetitionStatisticsPlayerCriterionParser
        {
            get
            {
                // Parameterless leaf of the player-criterion chain.
                return Singleton(ref _CompetitionStatisticsPlayerCriterionParser, _CompetitionStatisticsPlayerCriterionParser_Lock);
            }
        }

        #endregion

        #region CompetitionStatisticsTeamCriterionCollectionParser

        private static CompetitionStatisticsTeamCriterionCollectionParser _CompetitionStatisticsTeamCriterionCollectionParser;
        private static readonly object _CompetitionStatisticsTeamCriterionCollectionParser_Lock;

        public static CompetitionStatisticsTeamCriterionCollectionParser CompetitionStatisticsTeamCriterionCollectionParser
        {
            get
            {
                // The middle level of the team-criterion chain; CompetitionStatisticsParser is its
                // consumer.
                return Singleton(ref _CompetitionStatisticsTeamCriterionCollectionParser,
                                 _CompetitionStatisticsTeamCriterionCollectionParser_Lock,
                                 () => new CompetitionStatisticsTeamCriterionCollectionParser(ArrayOfCompetitionStatisticsTeamCriterionParser));
            }
        }

        #endregion

        #region CompetitionStatisticsTeamCriterionParser

        private static CompetitionStatisticsTeamCriterionParser _CompetitionStatisticsTeamCriterionParser;
        private static readonly object _CompetitionStatisticsTeamCriterionParser_Lock;

        public static CompetitionStatisticsTeamCriterionParser CompetitionStatisticsTeamCriterionParser
        {
            get
            {
                // Parameterless leaf of the team-criterion chain.
                return Singleton(ref _CompetitionStatisticsTeamCriterionParser, _CompetitionStatisticsTeamCriterionParser_Lock);
            }
        }

        #endregion

        #region Competition_RetrieverFullParser

        private static Competition_RetrieverFullParser _Competition_RetrieverFullParser;
        private static readonly object _Competition_RetrieverFullParser_Lock;

        public static Competition_RetrieverFullParser Competition_RetrieverFullParser
        {
            get
            {
                // The four retriever parsers are built the same way: each receives the shared
                // ArrayOfTeamPlayerParser here and later the shared ArrayOfTeamV2Parser and
                // ArrayOfCompetitionRoundParser from the static constructor.
                return Singleton(ref _Competition_RetrieverFullParser, _Competition_RetrieverFullParser_Lock,
                                 () => new Competition_RetrieverFullParser(ArrayOfTeamPlayerParser));
            }
        }

        #endregion

        #region Competition_RetrieverMinimumParser

        private static Competition_RetrieverMinimumParser _Competition_RetrieverMinimumParser;
        private static readonly object _Competition_RetrieverMinimumParser_Lock;

        public static Competition_RetrieverMinimumParser Competition_RetrieverMinimumParser
        {
            get
            {
                // Same construction and later wiring as Competition_RetrieverFullParser.
                return Singleton(ref _Competition_RetrieverMinimumParser, _Competition_RetrieverMinimumParser_Lock,
                                 () => new Competition_RetrieverMinimumParser(ArrayOfTeamPlayerParser));
            }
        }

        #endregion

        #region Competition_Retriever_FullParser

        private static Competition_Retriever_FullParser _Competition_Retriever_FullParser;
        private static readonly object _Competition_Retriever_FullParser_Lock;

        public static Competition_Retriever_FullParser Competition_Retriever_FullParser
        {
            get
            {
                // Same construction and later wiring as the other three retriever parsers.
                return Singleton(ref _Competition_Retriever_FullParser, _Competition_Retriever_FullParser_Lock,
                                 () => new Competition_Retriever_FullParser(ArrayOfTeamPlayerParser));
            }
        }

        #endregion

        #region Competition_Retriever_MinimumParser

        private static Competition_Retriever_MinimumParser _Competition_Retriever_MinimumParser;
        private static readonly object _Competition_Retriever_MinimumParser_Lock;

        public static Competition_Retriever_MinimumParser Competition_Retriever_MinimumParser
        {
            get
            {
                // Same construction and later wiring as the other three retriever parsers.
                return Singleton(ref _Competition_Retriever_MinimumParser, _Competition_Retriever_MinimumParser_Lock,
                                 () => new Competition_Retriever_MinimumParser(ArrayOfTeamPlayerParser));
            }
        }

        #endregion

        /// <summary>
        /// Type initialiser. The runtime runs it once, before the first access to any static
        /// member, and other threads that touch the class wait for it to finish. It has two phases
        /// whose order matters: creating every lock, then reading getters and setting the
        /// properties that close reference loops.
        /// </summary>
        static ParserFactory()
        {
            // Every lock is assigned before any getter runs. Singleton throws
            // ArgumentNullException for a null lock, and one getter's lambda can reach getters in
            // any other region, so creating only some locks first could fail partway through the
            // wiring below.
            _ArrayOfCompetitionMatchActionParser_Lock = new object();
            _ArrayOfCompetitionMatchDayParser_Lock = new object();
            _ArrayOfCompetitionMatchHistoryParser_Lock = new object();
            _ArrayOfCompetitionMatchParser_Lock = new object();
            _ArrayOfCompetitionMatchScheduleParser_Lock = new object();
            _ArrayOfCompetitionParser_Lock = new object();
            _ArrayOfCompetitionRoundGroupParser_Lock = new object();
            _ArrayOfCompetitionRoundParser_Lock = new object();
            _ArrayOfCompetitionStatisticsPlayerCriterionParser_Lock = new object();
            _ArrayOfCompetitionStatisticsTeamCriterionParser_Lock = new object();
            _ArrayOfGoalDetailParser_Lock = new object();
            _ArrayOfGoalParser_Lock = new object();
            _ArrayOfImageParser_Lock = new object();
            _ArrayOfItemSubChannelNGPParser_Lock = new object();
            _ArrayOfKeywordParser_Lock = new object();
            _ArrayOfLinkParser_Lock = new object();
            _ArrayOfMatchDayStatisticsParser_Lock = new object();
            _ArrayOfMatchParser_Lock = new object();
            _ArrayOfMessageParser_Lock = new object();
            _ArrayOfNewsVideoParser_Lock = new object();
            _ArrayOfPlayerMatchStatisticParser_Lock = new object();
            _ArrayOfPronosticResultParser_Lock = new object();
            _ArrayOfScheduleParser_Lock = new object();
            _ArrayOfSearchInfoParser_Lock = new object();
            _ArrayOfSportParser_Lock = new object();
            _ArrayOfSubChannelParser_Lock = new object();
            _ArrayOfTagParser_Lock = new object();
            _ArrayOfTeamParser_Lock = new object();
            _ArrayOfTeamPlayerParser_Lock = new object();
            _ArrayOfTeamPlayerPositionParser_Lock = new object();
            _ArrayOfTeamStatsParser_Lock = new object();
            _ArrayOfTeamV2Parser_Lock = new object();
            _ArrayOfVideoCategoryParser_Lock = new object();
            _ArrayOfVideoDetailParser_Lock = new object();
            _ArrayOfVideoParser_Lock = new object();
            _ArrayOfVideoTypeParser_Lock = new object();
            _ChannelParser_Lock = new object();
            _ClassementParser_Lock = new object();
            _CoachParser_Lock = new object();
            _CompetitionMatchActionParser_Lock = new object();
            _CompetitionMatchActionsPartParser_Lock = new object();
            _CompetitionMatchActionTypeParser_Lock = new object();
            _CompetitionMatchDayParser_Lock = new object();
            _CompetitionMatchDayStatisticsParser_Lock = new object();
            _CompetitionMatchHistoryParser_Lock = new object();
            _CompetitionMatchParser_Lock = new object();
            _CompetitionMatchPlayerParser_Lock = new object();
            _CompetitionMatchScheduleParser_Lock = new object();
            _CompetitionMatchStatisticsParser_Lock = new object();
            _CompetitionParser_Lock = new object();
            _CompetitionRoundGroupParser_Lock = new object();
            _CompetitionRoundParser_Lock = new object();
            _CompetitionStatisticsParser_Lock = new object();
            _CompetitionStatisticsPlayerCriterionCollectionParser_Lock = new object();
            _CompetitionStatisticsPlayerCriterionParser_Lock = new object();
            _CompetitionStatisticsTeamCriterionCollectionParser_Lock = new object();
            _CompetitionStatisticsTeamCriterionParser_Lock = new object();
            _Competition_RetrieverFullParser_Lock = new object();
            _Competition_RetrieverMinimumParser_Lock = new object();
            _Competition_Retriever_FullParser_Lock = new object();
            _Competition_Retriever_MinimumParser_Lock = new object();
            // These locks belong to regions declared after Singleton; where a field is declared
            // makes no difference, since all of them are assigned in this one block.
            _DateParser_Lock = new object();
            _DisplayChannelsParser_Lock = new object();
            _DisplayDatesParser_Lock = new object();
            _DisplayMagazineChannelsParser_Lock = new object();
            _DisplayMagazineDatesParser_Lock = new object();
            _DisplayMagazineParser_Lock = new object();
            _DisplayMagazineProgramParser_Lock = new object();
            _DisplayMatchParser_Lock = new object();
            _DisplayProgramParser_Lock = new object();
            _GoalDetailParser_Lock = new object();
            _GoalParser_Lock = new object();
            _GoalTeamParser_Lock = new object();
            _ImageParser_Lock = new object();
            _ItemSubChannelNGPParser_Lock = new object();
            _ItemSubChannelParser_Lock = new object();
            _KeywordParser_Lock = new object();
            _LatestMatchesParser_Lock = new object();
            _LinkParser_Lock = new object();
            _MagazineChannelParser_Lock = new object();
            _MagazineDateParser_Lock = new object();
            _MatchCollectionParser_Lock = new object();
            _MatchDayStatisticsCollectionParser_Lock = new object();
            _MatchDayStatisticsParser_Lock = new object();
            _MatchesParser_Lock = new object();
            _MatchParser_Lock = new object();
            _MessageParser_Lock = new object();
            _NewsPageParser_Lock = new object();
            _NewsVideoParser_Lock = new object();
            _PackParser_Lock = new object();
            _PlayerMatchStatisticCollectionParser_Lock = new object();
            _PlayerMatchStatisticParser_Lock = new object();
            _ProgramParser_Lock = new object();
            _PronosticResultParser_Lock = new object();
            _RefereeParser_Lock = new object();
            _ScheduleParser_Lock = new object();
            _SearchInfoCollectionParser_Lock = new object();
            _SearchInfoParser_Lock = new object();
            _SportParser_Lock = new object();
            _SubChannelParser_Lock = new object();
            _TagParser_Lock = new object();
            _TeamParser_Lock = new object();
            _TeamPlayerParser_Lock = new object();
            _TeamPlayerPositionParser_Lock = new object();
            _TeamPlayerStatsParser_Lock = new object();
            _TeamStatsParser_Lock = new object();
            _TeamV2Parser_Lock = new object();
            _TeamVoteResultParser_Lock = new object();
            _VideoCategoryParser_Lock = new object();
            _VideoCollectionInfoParser_Lock = new object();
            _VideoDetailParser_Lock = new object();
            _VideoForRetrieverParser_Lock = new object();
            _VideoParser_Lock = new object();
            _VideoTypeParser_Lock = new object();

            // Creates TeamV2Parser with ClassementParser and CoachParser. Its two collection
            // dependencies are set here instead of passed to its constructor, because
            // ArrayOfTeamPlayerParser builds TeamPlayerParser, whose constructor takes
            // TeamV2Parser, and ArrayOfCompetitionParser reaches the same TeamPlayerParser through
            // CompetitionParser.
            var teamV2Parser = TeamV2Parser;
            // This read builds CompetitionParser, the four retriever parsers,
            // ArrayOfTeamPlayerParser and TeamPlayerParser, all of which find TeamV2Parser already
            // cached from the previous line.
            teamV2Parser.ArrayOfCompetitionParser = ArrayOfCompetitionParser;
            teamV2Parser.ArrayOfTeamPlayerParser = ArrayOfTeamPlayerParser;

            // CompetitionParser was created by the previous step, so this read only returns the
            // cached instance.
            var competitionParser = CompetitionParser;
            competitionParser.ArrayOfTeamV2Parser = ArrayOfTeamV2Parser;
            // First read of ArrayOfCompetitionRoundParser: it builds the round, round-group,
            // match-day and competition-match parsers with their schedule, video, action, player
            // and referee dependencies. As a result, CompetitionMatchParser, VideoParser and
            // MatchParser already exist when they are wired further down.
            competitionParser.ArrayOfCompetitionRoundParser = ArrayOfCompetitionRoundParser;

            // The local names here do not follow the getter names: this one holds
            // Competition_RetrieverFullParser. Each local is later assigned to the
            // CompetitionMatchParser property whose name matches the getter it was read from, so
            // every property gets an instance of its own type.
            var competition_Retriever_FullParser = Competition_RetrieverFullParser;
            competition_Retriever_FullParser.ArrayOfTeamV2Parser = ArrayOfTeamV2Parser;
            competition_Retriever_FullParser.ArrayOfCompetitionRoundParser = ArrayOfCompetitionRoundParser;

            var competition_Retriever_MinimumParser = Competition_RetrieverMinimumParser;
            competition_Retriever_MinimumParser.ArrayOfTeamV2Parser = ArrayOfTeamV2Parser;
            competition_Retriever_MinimumParser.ArrayOfCompetitionRoundParser = ArrayOfCompetitionRoundParser;

            // Holds Competition_Retriever_FullParser, whatever the local's name suggests.
            var competitionRetriever_FullMinimumParser = Competition_Retriever_FullParser;
            competitionRetriever_FullMinimumParser.ArrayOfTeamV2Parser = ArrayOfTeamV2Parser;
            competitionRetriever_FullMinimumParser.ArrayOfCompetitionRoundParser = ArrayOfCompetitionRoundParser;

            var competitionRetriever_MinimumParser = Competition_Retriever_MinimumParser;
            competitionRetriever_MinimumParser.ArrayOfTeamV2Parser = ArrayOfTeamV2Parser;
            competitionRetriever_MinimumParser.ArrayOfCompetitionRoundParser = ArrayOfCompetitionRoundParser;

            // Returns the instance built through ArrayOfCompetitionRoundParser; the following
            // lines give it seven parsers by property.
            var competitionMatchParser = CompetitionMatchParser;
            competitionMatchParser.TeamV2Parser = TeamV2Parser;
            competitionMatchParser.CompetitionParser = CompetitionParser;
            // This assignment cannot be a constructor argument. Traced: the CompetitionMatchParser
            // getter would find its field null, lock and run its lambda, which would read
            // CompetitionMatchDayParser, whose lambda reads ArrayOfCompetitionMatchParser, whose
            // lambda reads CompetitionMatchParser again. Its field would still be null, the
            // re-entrant lock would not block the same thread, and the lambda would run again,
            // recursing until the stack overflows.
            competitionMatchParser.CompetitionMatchDayParser = CompetitionMatchDayParser;
            competitionMatchParser.Competition_RetrieverFullParser = competition_Retriever_FullParser;
            competitionMatchParser.Competition_RetrieverMinimumParser = competition_Retriever_MinimumParser;
            competitionMatchParser.Competition_Retriever_FullParser = competitionRetriever_FullMinimumParser;
            competitionMatchParser.Competition_Retriever_MinimumParser = competitionRetriever_MinimumParser;

            // MatchParser already exists, created as VideoParser's constructor argument through
            // ArrayOfVideoParser. Giving MatchParser its VideoParser by constructor would recurse
            // the same way as CompetitionMatchParser and CompetitionMatchDayParser, so the link
            // back is set here.
            var matchParser = MatchParser;
            matchParser.VideoParser = VideoParser;
        }

        /// <summary>
        /// Parameterless factory delegate used as Singleton's creation callback; the out modifier
        /// makes it covariant in T.
        /// </summary>
        private delegate T Callback<out T>();

        /// <summary>
        /// Lazy creation with double-checked locking: the ref parameter lets it test and write the
        /// caller's static field directly. If the callback throws, nothing is assigned, the lock is
        /// released and the exception propagates, so the field stays null and the next read tries
        /// again.
        /// </summary>
        private static T Singleton<T>(ref T instance, object instanceLock, Callback<T> callback)
        {
            // Checked on every call, including reads after creation, so a lock still null during
            // type initialisation fails here with the argument's name.
            if (instanceLock == null) throw new ArgumentNullException("instanceLock");
            if (callback == null) throw new ArgumentNullException("callback");

            // Fast path without the lock: the field is only written while null and is never reset,
            // so a non-null value can be returned at once.
            if (instance == null)
            {
                // Each field has its own lock, and a callback that reads other getters takes their
                // locks while holding this one. Monitor locks are re-entrant for the same thread,
                // so a loop between constructor dependencies would not deadlock but recurse.
                lock (instanceLock)
                {
                    // Second test: another thread may have finished creating the instance while
                    // this one waited for the lock, and without it the callback would run twice
                    // and replace the first instance.
                    if (instance == null)
                    {
                        // The callback may read other getters and so create their instances first,
                        // which is why a dependency tree is built innermost first while this lock
                        // is still held.
                        instance = callback();
                    }
                }
            }

            // Either the instance created above or the one another thread stored first; callers
            // never see null unless the callback itself returns null.
            return instance;
        }

        /// <summary>
        /// Convenience overload for parsers with no dependencies; the new() constraint lets it pass
        /// new T() as the callback to the main overload.
        /// </summary>
        private static T Singleton<T>(ref T instance, object instanceLock) where T : new()
        {
            return Singleton(ref instance, instanceLock, () => new T());
        }


        #region DateParser

        private static DateParser _DateParser;
        private static readonly object _DateParser_Lock;

        public static DateParser DateParser
        {
            // DateParser sits in the display chain, below DisplayDatesParser and above
            // DisplayMatchParser.
            get { return Singleton(ref _DateParser, _DateParser_Lock, () => new DateParser(DisplayMatchParser)); }
        }

        #endregion

        #region DisplayChannelsParser

        private static DisplayChannelsParser _DisplayChannelsParser;
        private static readonly object _DisplayChannelsParser_Lock;

        public static DisplayChannelsParser DisplayChannelsParser
        {
            // The bottom link of the display chain, wrapping the parameterless ChannelParser.
            get { return Singleton(ref _DisplayChannelsParser, _DisplayChannelsParser_Lock, () => new DisplayChannelsParser(ChannelParser)); }
        }

        #endregion

        #region DisplayDatesParser

        private static DisplayDatesParser _DisplayDatesParser;
        private static readonly object _DisplayDatesParser_Lock;

        public static DisplayDatesParser DisplayDatesParser
        {
            // One level below DisplayProgramParser; the first read pulls in DateParser,
            // DisplayMatchParser, DisplayChannelsParser and ChannelParser.
            get { return Singleton(ref _DisplayDatesParser, _DisplayDatesParser_Lock, () => new DisplayDatesParser(DateParser)); }
        }

        #endregion

        #region DisplayMagazineChannelsParser

        private static DisplayMagazineChannelsParser _DisplayMagazineChannelsParser;
        private static readonly object _DisplayMagazineChannelsParser_Lock;

        public static DisplayMagazineChannelsParser DisplayMagazineChannelsParser
        {
            get
            {
                // The bottom link of the magazine chain, wrapping the parameterless
                // MagazineChannelParser.
                return Singleton(ref _DisplayMagazineChannelsParser, _DisplayMagazineChannelsParser_Lock,
                                 () => new DisplayMagazineChannelsParser(MagazineChannelParser));
            }
        }

        #endregion

        #region DisplayMagazineDatesParser

        private static DisplayMagazineDatesParser _DisplayMagazineDatesParser;
        private static readonly object _DisplayMagazineDatesParser_Lock;

        public static DisplayMagazineDatesParser DisplayMagazineDatesParser
        {
            get
            {
                // One level below DisplayMagazineProgramParser; MagazineDateParser in turn needs
                // DisplayMagazineParser.
                return Singleton(ref _DisplayMagazineDatesParser, _DisplayMagazineDatesParser_Lock,
                                 () => new DisplayMagazineDatesParser(MagazineDateParser));
            }
        }

        #endregion

        #region DisplayMagazineParser

        private static DisplayMagazineParser _DisplayMagazineParser;
        private static readonly object _DisplayMagazineParser_Lock;

        public static DisplayMagazineParser DisplayMagazineParser
        {
            get
            {
                // Sits between MagazineDateParser and DisplayMagazineChannelsParser in the
                // magazine chain.
                return Singleton(ref _DisplayMagazineParser, _DisplayMagazineParser_Lock,
                                 () => new DisplayMagazineParser(DisplayMagazineChannelsParser));
            }
        }

        #endregion

        #region DisplayMagazineProgramParser

        private static DisplayMagazineProgramParser _DisplayMagazineProgramParser;
        private static readonly object _DisplayMagazineProgramParser_Lock;

        public static DisplayMagazineProgramParser DisplayMagazineProgramParser
        {
            get
            {
                // Worked chain on a cold cache: this read creates MagazineChannelParser,
                // DisplayMagazineChannelsParser, DisplayMagazineParser, MagazineDateParser,
                // DisplayMagazineDatesParser and then this parser, six objects, with six locks
                // held at the deepest point.
                return Singleton(ref _DisplayMagazineProgramParser, _DisplayMagazineProgramParser_Lock,
                                 () => new DisplayMagazineProgramParser(DisplayMagazineDatesParser));
            }
        }

        #endregion

        #region DisplayMatchParser

        private static DisplayMatchParser _DisplayMatchParser;
        private static readonly object _DisplayMatchParser_Lock;

        public static DisplayMatchParser DisplayMatchParser
        {
            // The middle of the display chain: DateParser takes this parser, and this one takes
            // DisplayChannelsParser.
            get { return Singleton(ref _DisplayMatchParser, _DisplayMatchParser_Lock, () => new DisplayMatchParser(DisplayChannelsParser)); }
        }

        #endregion

        #region DisplayProgramParser

        private static DisplayProgramParser _DisplayProgramParser;
        private static readonly object _DisplayProgramParser_Lock;

        public static DisplayProgramParser DisplayProgramParser
        {
            // Worked chain on a cold cache: the lambdas nest until ChannelParser is created, then
            // DisplayChannelsParser, DisplayMatchParser, DateParser, DisplayDatesParser and
            // finally this parser are constructed in that order.
            get { return Singleton(ref _DisplayProgramParser, _DisplayProgramParser_Lock, () => new DisplayProgramParser(DisplayDatesParser)); }
        }

        #endregion

        #region GoalDetailParser

        private static GoalDetailParser _GoalDetailParser;
        private static readonly object _GoalDetailParser_Lock;

        public static GoalDetailParser GoalDetailParser
        {
            // Parameterless leaf used through ArrayOfGoalDetailParser.
            get { return Singleton(ref _GoalDetailParser, _GoalDetailParser_Lock); }
        }

        #endregion

        #region GoalParser

        private static GoalParser _GoalParser;
        private static readonly object _GoalParser_Lock;

        public static GoalParser GoalParser
        {
            // Arguments are evaluated left to right, so the goal-detail chain is created before
            // GoalTeamParser.
            get { return Singleton(ref _GoalParser, _GoalParser_Lock, () => new GoalParser(ArrayOfGoalDetailParser, GoalTeamParser)); }
        }

        #endregion

        #region GoalTeamParser

        private static GoalTeamParser _GoalTeamParser;
        private static readonly object _GoalTeamParser_Lock;

        public static GoalTeamParser GoalTeamParser
        {
            // Parameterless; GoalParser is its consumer.
            get { return Singleton(ref _GoalTeamParser, _GoalTeamParser_Lock); }
        }

        #endregion

        #region ImageParser

        private static ImageParser _ImageParser;
        private static readonly object _ImageParser_Lock;

        public static ImageParser ImageParser
        {
            // Parameterless leaf used through ArrayOfImageParser.
            get { return Singleton(ref _ImageParser, _ImageParser_Lock); }
        }

        #endregion

        #region ItemSubChannelNGPParser

        private static ItemSubChannelNGPParser _ItemSubChannelNGPParser;
        private static readonly object _ItemSubChannelNGPParser_Lock;

        public static ItemSubChannelNGPParser ItemSubChannelNGPParser
        {
            get
            {
                // Its array dependency is the shared ArrayOfSubChannelParser that MessageParser
                // also receives.
                return Singleton(ref _ItemSubChannelNGPParser, _ItemSubChannelNGPParser_Lock,
                                 () => new ItemSubChannelNGPParser(ArrayOfSubChannelParser));
            }
        }

        #endregion

        #region ItemSubChannelParser

        private static ItemSubChannelParser _ItemSubChannelParser;
        private static readonly object _ItemSubChannelParser_Lock;

        public static ItemSubChannelParser ItemSubChannelParser
        {
            // Parameterless, and no other getter in this class passes it on; it is separate from
            // ItemSubChannelNGPParser.
            get { return Singleton(ref _ItemSubChannelParser, _ItemSubChannelParser_Lock); }
        }

        #endregion

        #region KeywordParser

        private static KeywordParser _KeywordParser;
        private static readonly object _KeywordParser_Lock;

        public static KeywordParser KeywordParser
        {
            // KeywordParser reaches the sub-channel parsers through
            // ArrayOfItemSubChannelNGPParser.
            get { return Singleton(ref _KeywordParser, _KeywordParser_Lock, () => new KeywordParser(ArrayOfItemSubChannelNGPParser)); }
        }

        #endregion

        #region LatestMatchesParser

        private static LatestMatchesParser _LatestMatchesParser;
        private static readonly object _LatestMatchesParser_Lock;

        public static LatestMatchesParser LatestMatchesParser
        {
            // Shares ArrayOfMatchParser with MatchCollectionParser.
            get { return Singleton(ref _LatestMatchesParser, _LatestMatchesParser_Lock, () => new LatestMatchesParser(ArrayOfMatchParser)); }
        }

        #endregion

        #region LinkParser

        private static LinkParser _LinkParser;
        private static readonly object _LinkParser_Lock;

        public static LinkParser LinkParser
        {
            // Parameterless leaf used through ArrayOfLinkParser.
            get { return Singleton(ref _LinkParser, _LinkParser_Lock); }
        }

        #endregion

        #region MagazineChannelParser

        private static MagazineChannelParser _MagazineChannelParser;
        private static readonly object _MagazineChannelParser_Lock;

        public static MagazineChannelParser MagazineChannelParser
        {
            // Parameterless leaf of the magazine chain.
            get { return Singleton(ref _MagazineChannelParser, _MagazineChannelParser_Lock); }
        }

        #endregion

        #region MagazineDateParser

        private static MagazineDateParser _MagazineDateParser;
        private static readonly object _MagazineDateParser_Lock;

        public static MagazineDateParser MagazineDateParser
        {
            // MagazineDateParser holds DisplayMagazineParser, which holds
            // DisplayMagazineChannelsParser.
            get { return Singleton(ref _MagazineDateParser, _MagazineDateParser_Lock, () => new MagazineDateParser(DisplayMagazineParser)); }
        }

        #endregion

        #region MatchCollectionParser

        private static MatchCollectionParser _MatchCollectionParser;
        private static readonly object _MatchCollectionParser_Lock;

        public static MatchCollectionParser MatchCollectionParser
        {
            get
            {
                // Shares ArrayOfMatchParser with LatestMatchesParser.
                return Singleton(ref _MatchCollectionParser, _MatchCollectionParser_Lock,
                                 () => new MatchCollectionParser(ArrayOfMatchParser));
            }
        }

        #endregion

        #region MatchDayStatisticsCollectionParser

        private static MatchDayStatisticsCollectionParser _MatchDayStatisticsCollectionParser;
        private static readonly object _MatchDayStatisticsCollectionParser_Lock;

        public static MatchDayStatisticsCollectionParser MatchDayStatisticsCollectionParser
        {
            get
            {
                // The middle level of the match-day statistics chain.
                return Singleton(ref _MatchDayStatisticsCollectionParser, _MatchDayStatisticsCollectionParser_Lock,
                                 () => new MatchDayStatisticsCollectionParser(ArrayOfMatchDayStatisticsParser));
            }
        }

        #endregion

        #region MatchDayStatisticsParser

        private static MatchDayStatisticsParser _MatchDayStatisticsParser;
        private static readonly object _MatchDayStatisticsParser_Lock;

        public static MatchDayStatisticsParser MatchDayStatisticsParser
        {
            // Parameterless leaf of the match-day statistics chain.
            get { return Singleton(ref _MatchDayStatisticsParser, _MatchDayStatisticsParser_Lock); }
        }

        #endregion

        #region MatchesParser

        private static MatchesParser _MatchesParser;
        private static readonly object _MatchesParser_Lock;

        public static MatchesParser MatchesParser
        {
            // Worked trace: MatchCollectionParser is evaluated first and creates
            // ArrayOfMatchParser if needed; LatestMatchesParser then reads the cached
            // ArrayOfMatchParser, so both children hold the same array parser.
            get { return Singleton(ref _MatchesParser, _MatchesParser_Lock, () => new MatchesParser(MatchCollectionParser, LatestMatchesParser)); }
        }

        #endregion

        #region MatchParser

        private static MatchParser _MatchParser;
        private static readonly object _MatchParser_Lock;

        public static MatchParser MatchParser
        {
            // Only TeamV2Parser goes through the constructor; the VideoParser property is assigned
            // by the static constructor because VideoParser's constructor takes this parser.
            get { return Singleton(ref _MatchParser, _MatchParser_Lock, () => new MatchParser(TeamV2Parser)); }
        }

        #endregion

        #region MessageParser

        private static MessageParser _MessageParser;
        private static readonly object _MessageParser_Lock;

        public static MessageParser MessageParser
        {
            get
            {
                // Six arguments evaluated left to right. ArrayOfKeywordParser comes first and,
                // through KeywordParser and the item sub-channel chain, creates
                // ArrayOfSubChannelParser, so the last argument is already cached when it is read.
                return Singleton(ref _MessageParser, _MessageParser_Lock,
                                 () =>
                                 new MessageParser(ArrayOfKeywordParser, ArrayOfImageParser, ArrayOfLinkParser, ArrayOfNewsVideoParser, ArrayOfTagParser, ArrayOfSubChannelParser));
            }
        }

        #endregion

        #region NewsPageParser

        private static NewsPageParser _NewsPageParser;
        private static readonly object _NewsPageParser_Lock;

        public static NewsPageParser NewsPageParser
        {
            // The top of the message chain; a cold first read builds every message dependency
            // beneath it.
            get { return Singleton(ref _NewsPageParser, _NewsPageParser_Lock, () => new NewsPageParser(ArrayOfMessageParser)); }
        }

        #endregion

        #region NewsVideoParser

        private static NewsVideoParser _NewsVideoParser;
        private static readonly object _NewsVideoParser_Lock;

        public static NewsVideoParser NewsVideoParser
        {
            // Parameterless leaf used through ArrayOfNewsVideoParser.
            get { return Singleton(ref _NewsVideoParser, _NewsVideoParser_Lock); }
        }

        #endregion

        #region PackParser

        private static PackParser _PackParser;
        private static readonly object _PackParser_Lock;

        public static PackParser PackParser
        {
            // Parameterless; ScheduleParser is its consumer.
            get { return Singleton(ref _PackParser, _PackParser_Lock); }
        }

        #endregion

        #region PlayerMatchStatisticCollectionParser

        private static PlayerMatchStatisticCollectionParser _PlayerMatchStatisticCollectionParser;
        private static readonly object _PlayerMatchStatisticCollectionParser_Lock;

        public static PlayerMatchStatisticCollectionParser PlayerMatchStatisticCollectionParser
        {
            get
            {
                // The collection level above ArrayOfPlayerMatchStatisticParser.
                return Singleton(ref _PlayerMatchStatisticCollectionParser, _PlayerMatchStatisticCollectionParser_Lock,
                                 () => new PlayerMatchStatisticCollectionParser(ArrayOfPlayerMatchStatisticParser));
            }
        }

        #endregion

        #region PlayerMatchStatisticParser

        private static PlayerMatchStatisticParser _PlayerMatchStatisticParser;
        private static readonly object _PlayerMatchStatisticParser_Lock;

        public static PlayerMatchStatisticParser PlayerMatchStatisticParser
        {
            get
            {
                // Holds the shared CompetitionMatchParser, so it sees the same property wiring the
                // static constructor applied.
                return Singleton(ref _PlayerMatchStatisticParser, _PlayerMatchStatisticParser_Lock,
                                 () => new PlayerMatchStatisticParser(CompetitionMatchParser));
            }
        }

        #endregion

        #region ProgramParser

        private static ProgramParser _ProgramParser;
        private static readonly object _ProgramParser_Lock;

        public static ProgramParser ProgramParser
        {
            get
            {
                // Takes the shared VideoParser, so after type initialisation it reaches the same
                // MatchParser whose VideoParser property points back to that VideoParser.
                return Singleton(ref _ProgramParser, _ProgramParser_Lock,
                                 () => new ProgramParser(ArrayOfScheduleParser, VideoParser));
            }
        }

        #endregion

        #region PronosticResultParser

        private static PronosticResultParser _PronosticResultParser;
        private static readonly object _PronosticResultParser_Lock;

        public static PronosticResultParser PronosticResultParser
        {
            // Parameterless leaf used through ArrayOfPronosticResultParser.
            get { return Singleton(ref _PronosticResultParser, _PronosticResultParser_Lock); }
        }

        #endregion

        #region RefereeParser

        private static RefereeParser _RefereeParser;
        private static readonly object _RefereeParser_Lock;

        public static RefereeParser RefereeParser
        {
            // Parameterless; CompetitionMatchParser is its consumer.
            get { return Singleton(ref _RefereeParser, _RefereeParser_Lock); }
        }

        #endregion

        #region ScheduleParser

        private static ScheduleParser _ScheduleParser;
        private static readonly object _ScheduleParser_Lock;

        public static ScheduleParser ScheduleParser
        {
            // Wraps the parameterless PackParser.
            get { return Singleton(ref _ScheduleParser, _ScheduleParser_Lock, () => new ScheduleParser(PackParser)); }
        }

        #endregion

        #region SearchInfoCollectionParser

        private static SearchInfoCollectionParser _SearchInfoCollectionParser;
        private static readonly object _SearchInfoCollectionParser_Lock;

        public static SearchInfoCollectionParser SearchInfoCollectionParser
        {
            get
            {
                // The collection level above ArrayOfSearchInfoParser.
                return Singleton(ref _SearchInfoCollectionParser, _SearchInfoCollectionParser_Lock,
                                 () => new SearchInfoCollectionParser(ArrayOfSearchInfoParser));
            }
        }

        #endregion

        #region SearchInfoParser

        private static SearchInfoParser _SearchInfoParser;
        private static readonly object _SearchInfoParser_Lock;

        public static SearchInfoParser SearchInfoParser
        {
            // Parameterless leaf of the search-info chain.
            get { return Singleton(ref _SearchInfoParser, _SearchInfoParser_Lock); }
        }

        #endregion

        #region SportParser

        private static SportParser _SportParser;
        private static readonly object _SportParser_Lock;

        public static SportParser SportParser
        {
            // Parameterless leaf used through ArrayOfSportParser.
            get { return Singleton(ref _SportParser, _SportParser_Lock); }
        }

        #endregion

        #region SubChannelParser

        private static SubChannelParser _SubChannelParser;
        private static readonly object _SubChannelParser_Lock;

        public static SubChannelParser SubChannelParser
        {
            // Parameterless leaf shared through ArrayOfSubChannelParser.
            get { return Singleton(ref _SubChannelParser, _SubChannelParser_Lock); }
        }

        #endregion

        #region TagParser

        private static TagParser _TagParser;
        private static readonly object _TagParser_Lock;

        public static TagParser TagParser
        {
            // Parameterless leaf used through ArrayOfTagParser.
            get { return Singleton(ref _TagParser, _TagParser_Lock); }
        }

        #endregion

        #region TeamParser

        private static TeamParser _TeamParser;
        private static readonly object _TeamParser_Lock;

        public static TeamParser TeamParser
        {
            // Parameterless leaf used through ArrayOfTeamParser.
            get { return Singleton(ref _TeamParser, _TeamParser_Lock); }
        }

        #endregion

        #region TeamPlayerParser

        private static TeamPlayerParser _TeamPlayerParser;
        private static readonly object _TeamPlayerParser_Lock;

        public static TeamPlayerParser TeamPlayerParser
        {
            get
            {
                // The TeamV2Parser argument is the reason TeamV2Parser cannot take
                // ArrayOfTeamPlayerParser or ArrayOfCompetitionParser by constructor: both lead
                // back here.
                return Singleton(ref _TeamPlayerParser, _TeamPlayerParser_Lock,
                                 () => new TeamPlayerParser(TeamPlayerStatsParser, TeamPlayerPositionParser, TeamV2Parser));
            }
        }

        #endregion

        #region TeamPlayerPositionParser

        private static TeamPlayerPositionParser _TeamPlayerPositionParser;
        private static readonly object _TeamPlayerPositionParser_Lock;

        public static TeamPlayerPositionParser TeamPlayerPositionParser
        {
            // Parameterless; TeamPlayerParser and ArrayOfTeamPlayerPositionParser share this one
            // instance.
            get { return Singleton(ref _TeamPlayerPositionParser, _TeamPlayerPositionParser_Lock); }
        }

        #endregion

        #region TeamPlayerStatsParser

        private static TeamPlayerStatsParser _TeamPlayerStatsParser;
        private static readonly object _TeamPlayerStatsParser_Lock;

        public static TeamPlayerStatsParser TeamPlayerStatsParser
        {
            // Parameterless; TeamPlayerParser is its consumer.
            get { return Singleton(ref _TeamPlayerStatsParser, _TeamPlayerStatsParser_Lock); }
        }

        #endregion

        #region TeamStatsParser

        private static TeamStatsParser _TeamStatsParser;
        private static readonly object _TeamStatsParser_Lock;

        public static TeamStatsParser TeamStatsParser
        {
            // Parameterless leaf used through ArrayOfTeamStatsParser.
            get { return Singleton(ref _TeamStatsParser, _TeamStatsParser_Lock); }
        }

        #endregion

        #region TeamV2Parser

        private static TeamV2Parser _TeamV2Parser;
        private static readonly object _TeamV2Parser_Lock;

        public static TeamV2Parser TeamV2Parser
        {
            get
            {
                // Only the two leaf parsers go through the constructor, so this can be created
                // before any competition or player parser; the static constructor builds it first
                // and then assigns its two collection dependencies.
                return Singleton(ref _TeamV2Parser, _TeamV2Parser_Lock,
                                 () => new TeamV2Parser(ClassementParser, CoachParser));
            }
        }

        #endregion

        #region TeamVoteResultParser

        private static TeamVoteResultParser _TeamVoteResultParser;
        private static readonly object _TeamVoteResultParser_Lock;

        public static TeamVoteResultParser TeamVoteResultParser
        {
            // Parameterless, and no other getter in this class passes it on.
            get { return Singleton(ref _TeamVoteResultParser, _TeamVoteResultParser_Lock); }
        }

        #endregion

        #region VideoCategoryParser

        private static VideoCategoryParser _VideoCategoryParser;
        private static readonly object _VideoCategoryParser_Lock;

        public static VideoCategoryParser VideoCategoryParser
        {
            // Parameterless; VideoTypeParser and ArrayOfVideoCategoryParser share this one
            // instance.
            get { return Singleton(ref _VideoCategoryParser, _VideoCategoryParser_Lock); }
        }

        #endregion

        #region VideoCollectionInfoParser

        private static VideoCollectionInfoParser _VideoCollectionInfoParser;
        private static readonly object _VideoCollectionInfoParser_Lock;

        public static VideoCollectionInfoParser VideoCollectionInfoParser
        {
            get
            {
                // Wraps the shared ArrayOfVideoParser.
                return Singleton(ref _VideoCollectionInfoParser, _VideoCollectionInfoParser_Lock,
                                 () => new VideoCollectionInfoParser(ArrayOfVideoParser));
            }
        }

        #endregion

        #region VideoDetailParser

        private static VideoDetailParser _VideoDetailParser;
        private static readonly object _VideoDetailParser_Lock;

        public static VideoDetailParser VideoDetailParser
        {
            // Parameterless leaf used through ArrayOfVideoDetailParser.
            get { return Singleton(ref _VideoDetailParser, _VideoDetailParser_Lock); }
        }

        #endregion

        #region VideoForRetrieverParser

        private static VideoForRetrieverParser _VideoForRetrieverParser;
        private static readonly object _VideoForRetrieverParser_Lock;

        public static VideoForRetrieverParser VideoForRetrieverParser
        {
            get
            {
                // Wraps the same shared ArrayOfVideoParser as VideoCollectionInfoParser.
                return Singleton(ref _VideoForRetrieverParser, _VideoForRetrieverParser_Lock,
                                 () => new VideoForRetrieverParser(ArrayOfVideoParser));
            }
        }

        #endregion

        #region VideoParser

        private static VideoParser _VideoParser;
        private static readonly object _VideoParser_Lock;

        public static VideoParser VideoParser
        {
            get
            {
                // MatchParser is a constructor argument here, so MatchParser gets this parser back
                // only by the property assignment in the static constructor. Reading this getter
                // first on a cold cache would also create TeamV2Parser, ClassementParser and
                // CoachParser through MatchParser.
                return Singleton(ref _VideoParser, _VideoParser_Lock,
                                 () =>
                                 new VideoParser(ArrayOfVideoDetailParser, VideoTypeParser, MatchParser));
            }
        }

        #endregion

        #region VideoTypeParser

        private static VideoTypeParser _VideoTypeParser;
        private static readonly object _VideoTypeParser_Lock;

        public static VideoTypeParser VideoTypeParser
        {
            // Builds VideoCategoryParser first if it does not exist yet.
            get { return Singleton(ref _VideoTypeParser, _VideoTypeParser_Lock, () => new VideoTypeParser(VideoCategoryParser)); }
        }

        #endregion
    }
}
