using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// The Result of GetFootEPGMagazines: the magazine guide, day by day.
    /// </summary>
    public class DisplayMagazineProgram
    {
        [DataMember(Name = "dates")]
        public DisplayMagazineDates DisplayMagazineDates { get; set; }
    }
}
