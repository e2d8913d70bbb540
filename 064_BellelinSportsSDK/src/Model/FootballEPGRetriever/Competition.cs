/*
 * Holds a competition with its id, sport id and logo plus three nested lists of teams, rounds and
 * players. Each property has a DataMember name repeated by a string constant.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class Competition
	{
		#region Properties

        /// <summary>
        /// The three list properties have no initializer, so on a new instance each is null until
        /// set; check before iterating.
        /// </summary>
        public const string PropertyTeams = "Teams";
        [DataMember(Name = "Teams")]
        public ArrayOfTeamV2 Teams { get; set; }

        public const string PropertyRounds = "Rounds";
        [DataMember(Name = "Rounds")]
        public ArrayOfCompetitionRound Rounds { get; set; }

        public const string PropertyPlayers = "Players";
        [DataMember(Name = "Players")]
        public ArrayOfTeamPlayer Players { get; set; }

        public const string PropertyId = "Id";
        [DataMember(Name = "Id")]
        public int Id { get; set; }

        public const string PropertySportId = "SportId";
        [DataMember(Name = "SportId")]
        public int SportId { get; set; }

        public const string PropertyLogo = "Logo";
        [DataMember(Name = "Logo")]
        public string Logo { get; set; }

		#endregion
	}
}
