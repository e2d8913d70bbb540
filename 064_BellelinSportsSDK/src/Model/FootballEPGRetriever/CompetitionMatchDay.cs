/*
 * Holds one match day of a competition as the web service sends it. It carries the day's own id,
 * the ids of the round group and the round it belongs to, its number, a date span, the round name
 * in French and Dutch, and the matches played that day. Each property's DataMember name is its key
 * in the payload. Each Property constant repeats that key, so renaming a key means changing both
 * together.
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    public class CompetitionMatchDay
    {
        #region Member Variables

        /// <summary>
        /// The Property constants hold the payload keys, not the C# property names. Use them
        /// whenever a field has to be looked up by its wire name.
        /// </summary>
        public const string PropertyMatches = "Matches";
        public const string PropertyId = "Id";
        public const string PropertyCompetitionRoundGroupId = "CompetitionRoundGroupId";
        public const string PropertyCompetitionRoundId = "CompetitionRoundId";
        public const string PropertyMatchDay = "MatchDay";
        public const string PropertyFromDate = "FromDate";
        public const string PropertyToDate = "ToDate";
        /// <summary>
        /// The wire keys end in FR and NL, while the property names spell out InFrench and InDutch.
        /// Match the payload through these constants rather than by property name.
        /// </summary>
        public const string PropertyCompetitionRoundNameInFrench = "CompetitionRoundNameFR";
        public const string PropertyCompetitionRoundNameInDutch = "CompetitionRoundNameNL";

        #endregion

        #region Properties

        #region Matches

        [DataMember(Name = "Matches")]
        public ArrayOfCompetitionMatch Matches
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

        #region CompetitionRoundGroupId

        /// <summary>
        /// CompetitionRoundGroupId and CompetitionRoundId point back up to the group and round that
        /// hold this day. A match day taken out of its parent still names both.
        /// </summary>
        [DataMember(Name = "CompetitionRoundGroupId")]
        public int CompetitionRoundGroupId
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

        #region MatchDay

        [DataMember(Name = "MatchDay")]
        public int MatchDay
        {
            get;
            set;
        }

        #endregion

        #region FromDate

        /// <summary>
        /// FromDate and ToDate are non-nullable DateTime values. If the payload leaves one unset,
        /// it reads DateTime.MinValue rather than null.
        /// </summary>
        [DataMember(Name = "FromDate")]
        public System.DateTime FromDate
        {
            get;
            set;
        }

        #endregion

        #region ToDate

        [DataMember(Name = "ToDate")]
        public System.DateTime ToDate
        {
            get;
            set;
        }

        #endregion

        #region CompetitionRoundNameInFrench

        [DataMember(Name = "CompetitionRoundNameFR")]
        public string CompetitionRoundNameInFrench
        {
            get;
            set;
        }

        #endregion

        #region CompetitionRoundNameInDutch

        [DataMember(Name = "CompetitionRoundNameNL")]
        public string CompetitionRoundNameInDutch
        {
            get;
            set;
        }

        #endregion

        #endregion
    }
}
