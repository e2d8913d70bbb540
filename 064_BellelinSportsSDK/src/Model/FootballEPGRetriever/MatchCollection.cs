using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// A page of matches (the archive part of a Matches reply) with the paging totals.
    /// </summary>
    public class MatchCollection
    {
        [DataMember(Name = "MatchList")]
        public ArrayOfMatch MatchList { get; set; }

        [DataMember(Name = "TotalMatches")]
        public int TotalMatches { get; set; }

        [DataMember(Name = "TotalPages")]
        public int TotalPages { get; set; }

        [DataMember(Name = "MatchCount")]
        public int MatchCount { get; set; }
    }
}
