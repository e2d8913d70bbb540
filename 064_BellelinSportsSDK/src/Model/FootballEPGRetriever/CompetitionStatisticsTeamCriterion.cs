/*
 * One row of a team leaderboard: the team id, its French and Dutch names, its logo and the
 * Criterion value it is ranked by. The keys NameFR and NameNL have no Team prefix, unlike the
 * player row's TeamNameFR and TeamNameNL.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    public class CompetitionStatisticsTeamCriterion
    {
        #region Member Variables

        public const string PropertyTeamId = "TeamId";
        public const string PropertyNameInFrench = "NameFR";
        public const string PropertyNameInDutch = "NameNL";
        public const string PropertyLogo = "Logo";
        public const string PropertyCriterion = "Criterion";

        #endregion

        #region Properties

        #region TeamId

        [DataMember(Name = "TeamId")]
        public int TeamId
        {
            get;
            set;
        }

        #endregion

        #region NameInFrench

        [DataMember(Name = "NameFR")]
        public string NameInFrench
        {
            get;
            set;
        }

        #endregion

        #region NameInDutch

        [DataMember(Name = "NameNL")]
        public string NameInDutch
        {
            get;
            set;
        }

        #endregion

        #region Logo

        [DataMember(Name = "Logo")]
        public string Logo
        {
            get;
            set;
        }

        #endregion

        #region Criterion

        /// <summary>
        /// A double, so it can hold both counts such as 12 and averages such as 1.5. The same row
        /// type serves the raw and the average team rankings in CompetitionStatistics.
        /// </summary>
        [DataMember(Name = "Criterion")]
        public double Criterion
        {
            get;
            set;
        }

        #endregion

        #endregion
    }
}
