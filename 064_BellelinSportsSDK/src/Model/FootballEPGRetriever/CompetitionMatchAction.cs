/*
 * Holds one in-match event: its own id, an Idalgo id, flat team, match and player ids, and nested
 * objects for the action type, the player, the match part and related videos. Each property pairs
 * a DataMember name with an equal string constant. Nothing ties the flat ids to the nested
 * objects, so TeamPlayerId and Player.Id can disagree if the source sends them that way.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class CompetitionMatchAction
	{
		#region Properties

        public const string PropertyId = "Id";
        [DataMember(Name = "Id")]
        public int Id { get; set; }

        public const string PropertyIdalgoId = "IdalgoId";
        [DataMember(Name = "IdalgoId")]
        public int IdalgoId { get; set; }

        public const string PropertyTeamId = "TeamId";
        [DataMember(Name = "TeamId")]
        public int TeamId { get; set; }

        public const string PropertyCompetitionMatchId = "CompetitionMatchId";
        [DataMember(Name = "CompetitionMatchId")]
        public int CompetitionMatchId { get; set; }

        public const string PropertyTeamPlayerId = "TeamPlayerId";
        [DataMember(Name = "TeamPlayerId")]
        public int TeamPlayerId { get; set; }

        public const string PropertyCompetitionMatchActionType = "CompetitionMatchActionType";
        [DataMember(Name = "CompetitionMatchActionType")]
        public CompetitionMatchActionType CompetitionMatchActionType { get; set; }

        /// <summary>
        /// Minute is a string, so it can carry text beyond a number, and ordering by it is textual:
        /// "10" sorts before "9", so parse it before sorting actions by time.
        /// </summary>
        public const string PropertyMinute = "Minute";
        [DataMember(Name = "Minute")]
        public string Minute { get; set; }

        public const string PropertyPlayer = "Player";
        [DataMember(Name = "Player")]
        public TeamPlayer Player { get; set; }

        public const string PropertyCompetitionMatchActionPart = "CompetitionMatchActionPart";
        [DataMember(Name = "CompetitionMatchActionPart")]
        public CompetitionMatchActionsPart CompetitionMatchActionPart { get; set; }

        /// <summary>
        /// Videos has no initializer, so a new action holds null here until set.
        /// </summary>
        public const string PropertyVideos = "Videos";
        [DataMember(Name = "Videos")]
        public ArrayOfVideo Videos { get; set; }

		#endregion
	}
}
