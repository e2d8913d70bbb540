using System;
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// A goal clip with its per-language details and the two teams, as GoalParser reads it.
    /// </summary>
    public class Goal
    {
        [DataMember(Name = "Id")]
        public int Id { get; set; }

        [DataMember(Name = "Title")]
        public string Title { get; set; }

        [DataMember(Name = "Description")]
        public string Description { get; set; }

        [DataMember(Name = "Details")]
        public ArrayOfGoalDetail Details { get; set; }

        [DataMember(Name = "CreationDateTime")]
        public DateTime Created { get; set; }

        [DataMember(Name = "Matchid")]
        public int MatchId { get; set; }

        [DataMember(Name = "Active")]
        public bool IsActive { get; set; }

        [DataMember(Name = "Deleted")]
        public bool IsDeleted { get; set; }

        [DataMember(Name = "ImportFile")]
        public string ImportFile { get; set; }

        [DataMember(Name = "Category")]
        public string Category { get; set; }

        [DataMember(Name = "TeamHome")]
        public GoalTeam HomeTeam { get; set; }

        [DataMember(Name = "TeamVisitor")]
        public GoalTeam AwayTeam { get; set; }
    }
}
