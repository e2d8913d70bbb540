using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// A competition with the retriever's minimum set of members (the names in French and Dutch), as
    /// Competition_RetrieverMinimumParser reads it.
    /// </summary>
    public class Competition_RetrieverMinimum : Competition
    {
        [DataMember(Name = "NameFR")]
        public string NameInFrench { get; set; }

        [DataMember(Name = "NameNL")]
        public string NameInDutch { get; set; }
    }
}
