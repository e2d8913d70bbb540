using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// The days of the football guide (the list items, from its "date" children) and the count the
    /// server gives.
    /// </summary>
    public class DisplayDates : List<Date>
    {
        [DataMember(Name = "daycount")]
        public int DayCount { get; set; }
    }
}
