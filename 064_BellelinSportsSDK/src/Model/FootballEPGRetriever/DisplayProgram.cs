using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// The Result of GetFootEPG and GetSportEPG: the guide, day by day.
    /// </summary>
    public class DisplayProgram
    {
        [DataMember(Name = "dates")]
        public DisplayDates DisplayDates { get; set; }
    }
}
