/*
 * Groups the match-day statistics of a competition into five lists, each a
 * MatchDayStatisticsCollection. The lists are the match days with the most and the fewest goals,
 * and the goals, yellow cards and red cards over the last 10 days. Each list is read from its own
 * payload key, which the matching Property constant repeats.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    public class CompetitionMatchDayStatistics
    {
        #region Member Variables

        public const string PropertyMostGoalsMatchDay = "MostGoalsMatchDay";
        public const string PropertyLeastGoalsMatchDay = "LeastGoalsMatchDay";
        public const string PropertyGoalsLast10Days = "GoalsLast10Days";
        /// <summary>
        /// The constant, the DataMember name and the property all share the spelling
        /// YellowCardlsLast10Days. The payload key must match it letter for letter, and
        /// RedCardlsLast10Days below works the same way.
        /// </summary>
        public const string PropertyYellowCardlsLast10Days = "YellowCardlsLast10Days";
        public const string PropertyRedCardlsLast10Days = "RedCardlsLast10Days";

        #endregion

        #region Properties

        #region MostGoalsMatchDay

        [DataMember(Name = "MostGoalsMatchDay")]
        public MatchDayStatisticsCollection MostGoalsMatchDay
        {
            get;
            set;
        }

        #endregion

        #region LeastGoalsMatchDay

        [DataMember(Name = "LeastGoalsMatchDay")]
        public MatchDayStatisticsCollection LeastGoalsMatchDay
        {
            get;
            set;
        }

        #endregion

        #region GoalsLast10Days

        [DataMember(Name = "GoalsLast10Days")]
        public MatchDayStatisticsCollection GoalsLast10Days
        {
            get;
            set;
        }

        #endregion

        #region YellowCardlsLast10Days

        [DataMember(Name = "YellowCardlsLast10Days")]
        public MatchDayStatisticsCollection YellowCardlsLast10Days
        {
            get;
            set;
        }

        #endregion

        #region RedCardlsLast10Days

        [DataMember(Name = "RedCardlsLast10Days")]
        public MatchDayStatisticsCollection RedCardlsLast10Days
        {
            get;
            set;
        }

        #endregion

        #endregion
    }
}
