using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// The latest matches part of a Matches reply: the list and its count.
    /// </summary>
    public class LatestMatches
    {
        [DataMember(Name = "MatchList")]
        public ArrayOfMatch MatchList { get; set; }

        [DataMember(Name = "LatestMatchesCount")]
        public int LatestMatchesCount { get; set; }
    }
}
