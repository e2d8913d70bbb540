using System;
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// A magazine programme of the guide, as DisplayMagazineParser reads it (timestamps in the "be"
    /// culture).
    /// </summary>
    public class DisplayMagazine
    {
        [DataMember(Name = "title")]
        public string Title { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "longdescription")]
        public string LongDescription { get; set; }

        [DataMember(Name = "channels")]
        public DisplayMagazineChannels Channels { get; set; }

        [DataMember(Name = "id")]
        public int Id { get; set; }

        [DataMember(Name = "lang")]
        public string Language { get; set; }

        [DataMember(Name = "timestamp")]
        public DateTime Timestamp { get; set; }

        [DataMember(Name = "tournament")]
        public string Tournament { get; set; }

        [DataMember(Name = "price")]
        public int Price { get; set; }
    }
}
