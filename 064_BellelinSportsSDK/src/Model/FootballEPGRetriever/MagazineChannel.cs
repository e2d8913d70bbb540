using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// A channel a magazine is shown on, read from the attributes of its "channel" element.
    /// </summary>
    public class MagazineChannel
    {
        [DataMember(Name = "nr")]
        public int Number { get; set; }

        [DataMember(Name = "type")]
        public string Type { get; set; }

        [DataMember(Name = "lang")]
        public string Language { get; set; }
    }
}
