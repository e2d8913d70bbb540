/*
 * Summarizes the record between the two teams of one match. It holds their ids, a total of matches
 * played, each side's win count, a draw count, the season span the totals cover, and both team
 * names in French and Dutch. All counts and seasons are plain int, so an absent field reads 0.
 * Payload keys put Team before Home or Away and drop plurals (TeamHomeTotalWin, TotalMatchPlayed).
 * So the Property constants, not the C# names, are the keys to look up.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    public class CompetitionMatchStatistics
    {
        #region Member Variables

        public const string PropertyCompetitionMatchId = "CompetitionMatchId";
        public const string PropertyHomeTeamId = "TeamHomeId";
        public const string PropertyAwayTeamId = "TeamAwayId";
        /// <summary>
        /// The totals are stored exactly as sent, and this class does not check that the wins and
        /// draws add up to the total. For example, 10 played could arrive as 4 home wins, 3 away
        /// wins and 3 draws, or with parts that sum to something else.
        /// </summary>
        public const string PropertyTotalMatchesPlayed = "TotalMatchPlayed";
        public const string PropertyHomeTeamTotalWins = "TeamHomeTotalWin";
        public const string PropertyAwayTeamTotalWins = "TeamAwayTotalWin";
        public const string PropertyTotalDraws = "TotalDraw";
        /// <summary>
        /// FromSeason and ToSeason are read from SeasonFrom and SeasonTo. This class enforces no
        /// order between them.
        /// </summary>
        public const string PropertyFromSeason = "SeasonFrom";
        public const string PropertyToSeason = "SeasonTo";
        /// <summary>
        /// Team names come in French and Dutch for each side, four keys in all, each ending in FR
        /// or NL.
        /// </summary>
        public const string PropertyHomeTeamNameInFrench = "TeamHomeNameFR";
        public const string PropertyHomeTeamNameInDutch = "TeamHomeNameNL";
        public const string PropertyAwayTeamNameInFrench = "TeamAwayNameFR";
        public const string PropertyAwayTeamNameInDutch = "TeamAwayNameNL";

        #endregion


        #region Properties

        #region CompetitionMatchId

        /// <summary>
        /// Not nullable here, unlike the team ids in CompetitionMatchHistory, so a missing id reads
        /// 0.
        /// </summary>
        [DataMember(Name = "CompetitionMatchId")]
        public int CompetitionMatchId
        {
            get;
            set;
        }

        #endregion

        #region HomeTeamId

        [DataMember(Name = "TeamHomeId")]
        public int HomeTeamId
        {
            get;
            set;
        }

        #endregion

        #region AwayTeamId
        
        [DataMember(Name = "TeamAwayId")]
        public int AwayTeamId
        {
            get;
            set;
        }

        #endregion

        #region TotalMatchesPlayed

        [DataMember(Name = "TotalMatchPlayed")]
        public int TotalMatchesPlayed
        {
            get;
            set;
        }

        #endregion

        #region HomeTeamTotalWins

        [DataMember(Name = "TeamHomeTotalWin")]
        public int HomeTeamTotalWins
        {
            get;
            set;
        }

        #endregion

        #region AwayTeamTotalWins

        [DataMember(Name = "TeamAwayTotalWin")]
        public int AwayTeamTotalWins
        {
            get;
            set;
        }

        #endregion

        #region TotalDraws

        [DataMember(Name = "TotalDraw")]
        public int TotalDraws
        {
            get;
            set;
        }

        #endregion

        #region FromSeason

        [DataMember(Name = "SeasonFrom")]
        public int FromSeason
        {
            get;
            set;
        }

        #endregion

        #region ToSeason

        [DataMember(Name = "SeasonTo")]
        public int ToSeason
        {
            get;
            set;
        }

        #endregion

        #region HomeTeamNameInFrench

        [DataMember(Name = "TeamHomeNameFR")]
        public string HomeTeamNameInFrench
        {
            get;
            set;
        }

        #endregion

        #region HomeTeamNameInDutch

        [DataMember(Name = "TeamHomeNameNL")]
        public string HomeTeamNameInDutch
        {
            get;
            set;
        }

        #endregion

        #region AwayTeamNameInFrench

        [DataMember(Name = "TeamAwayNameFR")]
        public string AwayTeamNameInFrench
        {
            get;
            set;
        }

        #endregion

        #region AwayTeamNameInDutch

        [DataMember(Name = "TeamAwayNameNL")]
        public string AwayTeamNameInDutch
        {
            get;
            set;
        }

        #endregion

        #endregion
    }
}
