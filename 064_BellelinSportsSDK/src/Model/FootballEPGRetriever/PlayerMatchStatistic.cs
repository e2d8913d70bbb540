using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// A player's totals in one competition match, as PlayerMatchStatisticParser reads it.
    /// </summary>
    public class PlayerMatchStatistic
    {
        [DataMember(Name = "match")]
        public CompetitionMatch Match { get; set; }

        [DataMember(Name = "TotalGoals")]
        public int TotalGoals { get; set; }

        [DataMember(Name = "TotalPenalties")]
        public int TotalPenalties { get; set; }

        [DataMember(Name = "TotalAssists")]
        public int TotalAssists { get; set; }

        [DataMember(Name = "TotalYellowCards")]
        public int TotalYellowCards { get; set; }

        [DataMember(Name = "TotalRedCards")]
        public int TotalRedCards { get; set; }
    }
}
