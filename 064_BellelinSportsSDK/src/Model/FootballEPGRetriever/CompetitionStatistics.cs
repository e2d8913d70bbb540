/*
 * Gathers the leaderboards of one competition into twenty lists, each stored under its own payload
 * key. Ten are team rankings of type CompetitionStatisticsTeamCriterionCollection, whose rows
 * carry a double Criterion. The other ten are player rankings of type
 * CompetitionStatisticsPlayerCriterionCollection, whose rows carry an int Criterion. Each
 * collection wraps its rows under an InnerList key, so reading a ranking means going through the
 * collection property to its inner array.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    public class CompetitionStatistics
    {
        #region Member Variables

        public const string PropertyBestAttack = "BestAttack";
        public const string PropertyBestDefense = "BestDefense";
        /// <summary>
        /// The average rankings use the same team collection as the raw ones. The double Criterion
        /// of a team row lets them hold a fractional value such as 1.75.
        /// </summary>
        public const string PropertyAverageBestAttack = "AverageBestAttack";
        public const string PropertyAverageBestDefense = "AverageBestDefense";
        /// <summary>
        /// BestScorer and PlayerMostGoals are separate keys of the same collection type. Each is
        /// filled only from its own key, and neither is copied into the other.
        /// </summary>
        public const string PropertyBestScorer = "BestScorer";
        public const string PropertyBestAssist = "BestAssist";
        /// <summary>
        /// Both fair-play card rankings are player lists, with rows of type
        /// CompetitionStatisticsPlayerCriterion, even though they sit among team rankings.
        /// </summary>
        public const string PropertyFairplayYellowCards = "FairplayYellowCards";
        public const string PropertyFairplayRedCards = "FairplayRedCards";
        /// <summary>
        /// MostPoints through MostGoalConceded are team rankings. Their keys are singular where
        /// written so (MostGoalScored, MostGoalConceded) and must be matched as written.
        /// </summary>
        public const string PropertyMostPoints = "MostPoints";
        public const string PropertyWonMatches = "WonMatches";
        public const string PropertyDrawMatches = "DrawMatches";
        public const string PropertyLostMatches = "LostMatches";
        public const string PropertyMostGoalScored = "MostGoalScored";
        public const string PropertyMostGoalConceded = "MostGoalConceded";
        public const string PropertyPlayerMostGoals = "PlayerMostGoals";
        /// <summary>
        /// Home and away scorer rankings are kept apart from the overall PlayerMostGoals list, each
        /// under its own key.
        /// </summary>
        public const string PropertyPlayerMostGoalsHome = "PlayerMostGoalsHome";
        public const string PropertyPlayerMostGoalsAway = "PlayerMostGoalsAway";
        public const string PropertyPlayerMostAssist = "PlayerMostAssist";
        public const string PropertyPlayerMostYellowCard = "PlayerMostYellowCard";
        public const string PropertyPlayerMostRedCard = "PlayerMostRedCard";

        #endregion

        #region Properties

        #region BestAttack

        /// <summary>
        /// Every collection here is a class, so a key missing from the payload leaves its property
        /// null. Check each ranking before reaching into its InnerList.
        /// </summary>
        [DataMember(Name = "BestAttack")]
        public CompetitionStatisticsTeamCriterionCollection BestAttack
        {
            get;
            set;
        }

        #endregion

        #region BestDefense

        [DataMember(Name = "BestDefense")]
        public CompetitionStatisticsTeamCriterionCollection BestDefense
        {
            get;
            set;
        }

        #endregion

        #region AverageBestAttack

        [DataMember(Name = "AverageBestAttack")]
        public CompetitionStatisticsTeamCriterionCollection AverageBestAttack
        {
            get;
            set;
        }

        #endregion

        #region AverageBestDefense

        [DataMember(Name = "AverageBestDefense")]
        public CompetitionStatisticsTeamCriterionCollection AverageBestDefense
        {
            get;
            set;
        }

        #endregion

        #region BestScorer

        /// <summary>
        /// BestScorer opens the first run of player rankings. The type changes from the team
        /// collection to the player collection here, so the row type changes too.
        /// </summary>
        [DataMember(Name = "BestScorer")]
        public CompetitionStatisticsPlayerCriterionCollection BestScorer
        {
            get;
            set;
        }

        #endregion

        #region BestAssist

        [DataMember(Name = "BestAssist")]
        public CompetitionStatisticsPlayerCriterionCollection BestAssist
        {
            get;
            set;
        }

        #endregion

        #region FairplayYellowCards

        [DataMember(Name = "FairplayYellowCards")]
        public CompetitionStatisticsPlayerCriterionCollection FairplayYellowCards
        {
            get;
            set;
        }

        #endregion

        #region FairplayRedCards

        [DataMember(Name = "FairplayRedCards")]
        public CompetitionStatisticsPlayerCriterionCollection FairplayRedCards
        {
            get;
            set;
        }

        #endregion

        #region MostPoints

        [DataMember(Name = "MostPoints")]
        public CompetitionStatisticsTeamCriterionCollection MostPoints
        {
            get;
            set;
        }

        #endregion

        #region WonMatches

        [DataMember(Name = "WonMatches")]
        public CompetitionStatisticsTeamCriterionCollection WonMatches
        {
            get;
            set;
        }

        #endregion

        #region DrawMatches

        [DataMember(Name = "DrawMatches")]
        public CompetitionStatisticsTeamCriterionCollection DrawMatches
        {
            get;
            set;
        }

        #endregion

        #region LostMatches

        [DataMember(Name = "LostMatches")]
        public CompetitionStatisticsTeamCriterionCollection LostMatches
        {
            get;
            set;
        }

        #endregion

        #region MostGoalScored

        [DataMember(Name = "MostGoalScored")]
        public CompetitionStatisticsTeamCriterionCollection MostGoalScored
        {
            get;
            set;
        }

        #endregion

        #region MostGoalConceded

        [DataMember(Name = "MostGoalConceded")]
        public CompetitionStatisticsTeamCriterionCollection MostGoalConceded
        {
            get;
            set;
        }

        #endregion

        #region PlayerMostGoals

        /// <summary>
        /// The six Player-prefixed rankings that follow all use the player collection. Their rows
        /// give shirt number, player image and team details alongside the Criterion.
        /// </summary>
        [DataMember(Name = "PlayerMostGoals")]
        public CompetitionStatisticsPlayerCriterionCollection PlayerMostGoals
        {
            get;
            set;
        }

        #endregion

        #region PlayerMostGoalsHome

        [DataMember(Name = "PlayerMostGoalsHome")]
        public CompetitionStatisticsPlayerCriterionCollection PlayerMostGoalsHome
        {
            get;
            set;
        }

        #endregion

        #region PlayerMostGoalsAway

        [DataMember(Name = "PlayerMostGoalsAway")]
        public CompetitionStatisticsPlayerCriterionCollection PlayerMostGoalsAway
        {
            get;
            set;
        }

        #endregion

        #region PlayerMostAssist

        [DataMember(Name = "PlayerMostAssist")]
        public CompetitionStatisticsPlayerCriterionCollection PlayerMostAssist
        {
            get;
            set;
        }

        #endregion

        #region PlayerMostYellowCard

        [DataMember(Name = "PlayerMostYellowCard")]
        public CompetitionStatisticsPlayerCriterionCollection PlayerMostYellowCard
        {
            get;
            set;
        }

        #endregion

        #region PlayerMostRedCard

        [DataMember(Name = "PlayerMostRedCard")]
        public CompetitionStatisticsPlayerCriterionCollection PlayerMostRedCard
        {
            get;
            set;
        }

        #endregion

        #endregion
    }
}
