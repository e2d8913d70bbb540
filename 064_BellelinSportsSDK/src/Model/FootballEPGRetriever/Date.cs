using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// One day of the football guide: the matches shown that day (the list items, from its "match"
    /// children) with the day's names and the count the server gives.
    /// </summary>
    public class Date : List<DisplayMatch>
    {
        [DataMember(Name = "day")]
        public string Day { get; set; }

        [DataMember(Name = "matchcount")]
        public int MatchCount { get; set; }

        [DataMember(Name = "weekday")]
        public string Weekday { get; set; }

        [DataMember(Name = "month")]
        public string Month { get; set; }
    }
}
