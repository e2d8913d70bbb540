using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// The Result of GetPlayerMatchStatistics: the list of a player's match statistics, held in its
    /// InnerList element.
    /// </summary>
    public class PlayerMatchStatisticCollection
    {
        [DataMember(Name = "InnerList")]
        public ArrayOfPlayerMatchStatistic InnerList { get; set; }
    }
}
