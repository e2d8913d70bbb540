using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// The channels a guide match is shown on (the list items, from its "channel" children) and the
    /// count the server gives.
    /// </summary>
    public class DisplayChannels : List<Channel>
    {
        [DataMember(Name = "count")]
        public int ServerCount { get; set; }
    }
}
