using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// One match day and the value of the criterion counted on it (goals, cards ...), as
    /// MatchDayStatisticsParser reads it.
    /// </summary>
    public class MatchDayStatistics
    {
        [DataMember(Name = "MatchDay")]
        public int MatchDay { get; set; }

        [DataMember(Name = "Criterion")]
        public int Criterion { get; set; }
    }
}
