/*
 * Wraps a team leaderboard, holding its rows as an ArrayOfCompetitionStatisticsTeamCriterion under
 * the InnerList key, the same key the player collection uses.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    public class CompetitionStatisticsTeamCriterionCollection
    {
        #region Member Variables

        public const string PropertyInnerList = "InnerList";

        #endregion
		
		#region Properties

        #region ArrayOfCompetitionStatisticsTeamCriterion

        [DataMember(Name = "InnerList")]
        public ArrayOfCompetitionStatisticsTeamCriterion ArrayOfCompetitionStatisticsTeamCriterion
        {
            get;
            set;
        }

        #endregion

        #endregion
    }
}
