using System;
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// One language version of a goal clip (its link), as GoalDetailParser reads it.
    /// </summary>
    public class GoalDetail
    {
        [DataMember(Name = "Id")]
        public int Id { get; set; }

        [DataMember(Name = "GoalId")]
        public int GoalId { get; set; }

        [DataMember(Name = "Language")]
        public string Language { get; set; }

        [DataMember(Name = "Link")]
        public string Link { get; set; }

        [DataMember(Name = "CreationDateTime")]
        public DateTime Created { get; set; }
    }
}
