using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// A team as a goal names it (home or visitor), as GoalTeamParser reads it.
    /// </summary>
    public class GoalTeam
    {
        [DataMember(Name = "Id")]
        public int Id { get; set; }

        [DataMember(Name = "IdalgoId")]
        public int IdalgoId { get; set; }

        [DataMember(Name = "Name")]
        public string Name { get; set; }
    }
}
