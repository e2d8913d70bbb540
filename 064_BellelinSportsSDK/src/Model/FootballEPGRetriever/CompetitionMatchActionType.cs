/*
 * Holds an action type as an int id and an ActionType string, each with a DataMember name and an
 * equal constant; CompetitionMatchAction nests it.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class CompetitionMatchActionType
	{
		#region Properties

        public const string PropertyId = "Id";
        [DataMember(Name = "Id")]
        public int Id { get; set; }

        public const string PropertyActionType = "ActionType";
        [DataMember(Name = "ActionType")]
        public string ActionType { get; set; }

		#endregion
	}
}
