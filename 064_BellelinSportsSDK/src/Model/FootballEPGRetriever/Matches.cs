using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// The Result of the match calls that return archive and latest matches together.
    /// </summary>
    public class Matches
    {
        [DataMember(Name = "ArchiveMatches")]
        public MatchCollection ArchiveMatches { get; set; }

        [DataMember(Name = "LatestMatches")]
        public LatestMatches LatestMatches { get; set; }
    }
}
