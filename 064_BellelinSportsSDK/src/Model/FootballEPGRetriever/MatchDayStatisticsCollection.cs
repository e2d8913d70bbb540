using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// One criterion of CompetitionMatchDayStatistics: its match days, held in the InnerList element.
    /// </summary>
    public class MatchDayStatisticsCollection
    {
        [DataMember(Name = "InnerList")]
        public ArrayOfMatchDayStatistics ArrayOfMatchDayStatistics { get; set; }
    }
}
