/*
 * Describes one past match of a competition as read from the service. It holds the season, a
 * status code, both teams' ids, names and scores, the scheduled time, and the program and
 * competition it belongs to, along with the competition logo. Id and the two team ids are
 * Nullable<int>, so a null from the service is kept, while the other integers fall back to 0.
 * Several C# names differ from their payload keys (HomeTeamId reads TeamHomeId, HomeTeamScore
 * reads LocalScore). So the Property constants, not the property names, are the keys to use.
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    public class CompetitionMatchHistory
    {
        #region Member Variables

        public const string PropertyId = "Id";
        public const string PropertySeason = "Season";
        public const string PropertyIdalgoId = "IdalgoId";
        public const string PropertyStatus = "Status";
        /// <summary>
        /// Home and Away in the property names map to TeamHome and TeamAway on the wire, with the
        /// word order reversed.
        /// </summary>
        public const string PropertyHomeTeamId = "TeamHomeId";
        public const string PropertyAwayTeamId = "TeamAwayId";
        /// <summary>
        /// The scores are keyed LocalScore and VisitorScore on the wire: the home team is the local
        /// side and the away team the visitor. Both are plain int, so a score missing from the
        /// payload reads 0 and cannot be told apart from a real 0.
        /// </summary>
        public const string PropertyHomeTeamScore = "LocalScore";
        public const string PropertyAwayTeamScore = "VisitorScore";
        public const string PropertySchedule = "ScheduleDateTime";
        public const string PropertyHomeTeamName = "TeamHomeName";
        public const string PropertyAwayTeamName = "TeamAwayName";
        public const string PropertyProgramId = "ProgramId";
        public const string PropertyCompetitionId = "CompetitionId";
        public const string PropertyCompetitionLogo = "CompetitionLogo";

        #endregion

        #region Properties

        #region Id

        /// <summary>
        /// Nullable, so a missing or null id can be told apart from an id of 0.
        /// </summary>
        [DataMember(Name = "Id")]
        public Nullable<int> Id
        {
            get;
            set;
        }

        #endregion

        #region Season

        [DataMember(Name = "Season")]
        public int Season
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

        #region Status

        /// <summary>
        /// Status is kept as the raw integer code the service sends.
        /// </summary>
        [DataMember(Name = "Status")]
        public int Status
        {
            get;
            set;
        }

        #endregion

        #region HomeTeamId

        /// <summary>
        /// The two team ids are nullable, unlike the scores, so a match can carry no team id on one
        /// side without reading as team 0.
        /// </summary>
        [DataMember(Name = "TeamHomeId")]
        public Nullable<int> HomeTeamId
        {
            get;
            set;
        }

        #endregion

        #region AwayTeamId

        [DataMember(Name = "TeamAwayId")]
        public Nullable<int> AwayTeamId
        {
            get;
            set;
        }

        #endregion

        #region HomeTeamScore

        [DataMember(Name = "LocalScore")]
        public int HomeTeamScore
        {
            get;
            set;
        }

        #endregion

        #region AwayTeamScore

        [DataMember(Name = "VisitorScore")]
        public int AwayTeamScore
        {
            get;
            set;
        }

        #endregion

        #region Schedule

        /// <summary>
        /// Read from the ScheduleDateTime key. It is non-nullable, so an unset time reads
        /// DateTime.MinValue.
        /// </summary>
        [DataMember(Name = "ScheduleDateTime")]
        public System.DateTime Schedule
        {
            get;
            set;
        }

        #endregion

        #region HomeTeamName

        [DataMember(Name = "TeamHomeName")]
        public string HomeTeamName
        {
            get;
            set;
        }

        #endregion

        #region AwayTeamName

        [DataMember(Name = "TeamAwayName")]
        public string AwayTeamName
        {
            get;
            set;
        }

        #endregion

        #region ProgramId

        [DataMember(Name = "ProgramId")]
        public int ProgramId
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

        #region CompetitionLogo

        [DataMember(Name = "CompetitionLogo")]
        public string CompetitionLogo
        {
            get;
            set;
        }

        #endregion

        #endregion
    }
}
