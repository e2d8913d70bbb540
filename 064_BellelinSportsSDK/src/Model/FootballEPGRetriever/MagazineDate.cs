using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// One day of the magazine guide: its magazines (the list items, from its "magazine" children) with
    /// the day's names and the count the server gives.
    /// </summary>
    public class MagazineDate : List<DisplayMagazine>
    {
        [DataMember(Name = "day")]
        public string Day { get; set; }

        [DataMember(Name = "magazinecount")]
        public int MagazineCount { get; set; }

        [DataMember(Name = "weekday")]
        public string Weekday { get; set; }

        [DataMember(Name = "month")]
        public string Month { get; set; }
    }
}
