/*
 * Describes one round of a competition: its id, the id of the competition it belongs to, an
 * IdalgoId, the round and league names in French and Dutch, and the groups the round is split
 * into. Groups holds an ArrayOfCompetitionRoundGroup. The CompetitionRoundGroup class in turn
 * nests match days, and each CompetitionMatchDay nests matches. That gives a round, group, match
 * day and match chain inside one payload.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    public class CompetitionRound
    {
        #region Member Variables

        public const string PropertyGroups = "Groups";
        public const string PropertyId = "Id";
        public const string PropertyCompetitionId = "CompetitionId";
        public const string PropertyIdalgoId = "IdalgoId";
        public const string PropertyRoundNameInFrench = "RoundNameFR";
        public const string PropertyRoundNameInDutch = "RoundNameNL";
        public const string PropertyLeagueNameInFrench = "LeagueNameFR";
        public const string PropertyLeagueNameInDutch = "LeagueNameNL";

        #endregion

        #region Properties

        #region Groups

        /// <summary>
        /// A nested collection under the Groups key. If the key is absent, the property stays at
        /// its default.
        /// </summary>
        [DataMember(Name = "Groups")]
        public ArrayOfCompetitionRoundGroup Groups
        {
            get;
            set;
        }

        #endregion

        #region Id

        [DataMember(Name = "Id")]
        public int Id
        {
            get;
            set;
        }

        #endregion

        #region CompetitionId

        [DataMember(Name = "CompetitionId")]
        public int CompetitionId
        {
            get;
            set;
        }

        #endregion

        #region IdalgoId

        /// <summary>
        /// IdalgoId is a second integer id beside Id, stored as sent. Code that joins records must
        /// use the same id kind on both sides.
        /// </summary>
        [DataMember(Name = "IdalgoId")]
        public int IdalgoId
        {
            get;
            set;
        }

        #endregion

        #region RoundNameInFrench

        /// <summary>
        /// Round and league names are held separately for French and Dutch, and no fallback from
        /// one language to the other is made here.
        /// </summary>
        [DataMember(Name = "RoundNameFR")]
        public string RoundNameInFrench
        {
            get;
            set;
        }

        #endregion

        #region RoundNameInDutch

        [DataMember(Name = "RoundNameNL")]
        public string RoundNameInDutch
        {
            get;
            set;
        }

        #endregion

        #region LeagueNameInFrench

        [DataMember(Name = "LeagueNameFR")]
        public string LeagueNameInFrench
        {
            get;
            set;
        }

        #endregion

        #region LeagueNameInDutch

        [DataMember(Name = "LeagueNameNL")]
        public string LeagueNameInDutch
        {
            get;
            set;
        }

        #endregion

        #endregion
    }
}
