/*
 * Holds a match part as an int id and a Description string, each with a DataMember name and equal
 * constant; CompetitionMatchAction nests it per action.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class CompetitionMatchActionsPart
	{
		#region Properties

        public const string PropertyId = "Id";
        [DataMember(Name = "Id")]
        public int Id { get; set; }

        public const string PropertyDescription = "Description";
        [DataMember(Name = "Description")]
        public string Description { get; set; }

		#endregion
	}
}
