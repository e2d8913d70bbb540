/*
 * Carries the vote tally for one competition match between a home team and an away team, bound to
 * wire keys through DataMember attributes.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    public class TeamVoteResult
    {
        public const string PropertyCompetitionMatchId = "CompetitionMatchId";
        /// <summary>
        /// The wire keys put Team first, as in TeamHomeId rather than HomeTeamId, so the constants,
        /// not the property names, must match the payload.
        /// </summary>
        public const string PropertyHomeTeamId = "TeamHomeId";
        public const string PropertyAwayTeamId = "TeamAwayId";
        public const string PropertyHomeTeamLogo = "TeamHomeLogo";
        public const string PropertyAwayTeamLogo = "TeamAwayLogo";
        public const string PropertyHomeTeamResult = "TeamHomeResult";
        public const string PropertyAwayTeamResult = "TeamAwayResult";
        public const string PropertyHasUserVoted = "HasUserVoted";
        public const string PropertyFavoriteTeamId = "FavoriteTeamId";

        [DataMember(Name = PropertyCompetitionMatchId)]
        public int CompetitionMatchId { get; set; }

        [DataMember(Name = PropertyHomeTeamId)]
        public int HomeTeamId { get; set; }

        [DataMember(Name = PropertyAwayTeamId)]
        public int AwayTeamId { get; set; }

        [DataMember(Name = PropertyHomeTeamLogo)]
        public string HomeTeamLogo { get; set; }

        [DataMember(Name = PropertyAwayTeamLogo)]
        public string AwayTeamLogo { get; set; }

        /// <summary>
        /// The two results are doubles and keep fractional values as sent. Nothing here checks that
        /// they add up to any total.
        /// </summary>
        [DataMember(Name = PropertyHomeTeamResult)]
        public double HomeTeamResult { get; set; }

        [DataMember(Name = PropertyAwayTeamResult)]
        public double AwayTeamResult { get; set; }

        /// <summary>
        /// HasUserVoted and FavoriteTeamId are non-nullable, so missing keys read as false and 0.
        /// </summary>
        [DataMember(Name = PropertyHasUserVoted)]
        public bool HasUserVoted { get; set; }

        [DataMember(Name = PropertyFavoriteTeamId)]
        public int FavoriteTeamId { get; set; }
    }
}
