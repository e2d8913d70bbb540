/*
 * Describes one group inside a competition round: its id, the id of the round it belongs to, an
 * IdalgoId, its name in French and Dutch, and two nested lists. The lists are the group's match
 * days and its team standings. CompetitionRoundId here, like the parent ids in
 * CompetitionMatchDay, points back up the tree, so a group taken out of its round still names it.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    public class CompetitionRoundGroup
    {
        #region Member Variables

        public const string PropertyMatchDays = "MatchDays";
        public const string PropertyTeamStandings = "TeamStandings";
        public const string PropertyId = "Id";
        public const string PropertyCompetitionRoundId = "CompetitionRoundId";
        public const string PropertyIdalgoId = "IdalgoId";
        public const string PropertyGroupNameInFrench = "GroupNameFR";
        public const string PropertyGroupNameInDutch = "GroupNameNL";

        #endregion

        #region Properties

        #region MatchDays

        /// <summary>
        /// Match days nest below the group, each a CompetitionMatchDay carrying this group's id as
        /// CompetitionRoundGroupId.
        /// </summary>
        [DataMember(Name = "MatchDays")]
        public ArrayOfCompetitionMatchDay MatchDays
        {
            get;
            set;
        }

        #endregion

        #region TeamStandings

        /// <summary>
        /// Standings come as an ArrayOfTeamV2 under the key TeamStandings and keep the order they
        /// were sent in.
        /// </summary>
        [DataMember(Name = "TeamStandings")]
        public ArrayOfTeamV2 TeamStandings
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

        #region CompetitionRoundId

        [DataMember(Name = "CompetitionRoundId")]
        public int CompetitionRoundId
        {
            get;
            set;
        }

        #endregion

        #region IdalgoId

        [DataMember(Name = "IdalgoId")]
        public int IdalgoId
        {
            get;
            set;
        }

        #endregion

        #region GroupNameInFrench

        [DataMember(Name = "GroupNameFR")]
        public string GroupNameInFrench
        {
            get;
            set;
        }

        #endregion

        #region GroupNameInDutch

        [DataMember(Name = "GroupNameNL")]
        public string GroupNameInDutch
        {
            get;
            set;
        }

        #endregion

        #endregion
    }
}
