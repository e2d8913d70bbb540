using System;
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// A match of the football guide, as DisplayMatchParser reads it (timestamps in the "be" culture).
    /// The teams are names and ids as text.
    /// </summary>
    public class DisplayMatch
    {
        [DataMember(Name = "title")]
        public string Title { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "longdescription")]
        public string LongDescription { get; set; }

        [DataMember(Name = "channels")]
        public DisplayChannels Channels { get; set; }

        [DataMember(Name = "image")]
        public string Image { get; set; }

        [DataMember(Name = "id")]
        public int Id { get; set; }

        [DataMember(Name = "lang")]
        public string Language { get; set; }

        [DataMember(Name = "duration")]
        public int Duration { get; set; }

        [DataMember(Name = "division")]
        public string Division { get; set; }

        [DataMember(Name = "timestamp")]
        public DateTime Timestamp { get; set; }

        [DataMember(Name = "event_timestamp")]
        public DateTime EventTimestamp { get; set; }

        [DataMember(Name = "tournament")]
        public string Tournament { get; set; }

        [DataMember(Name = "stadium")]
        public string Stadium { get; set; }

        [DataMember(Name = "team_home")]
        public string HomeTeam { get; set; }

        [DataMember(Name = "team_home_id")]
        public string HomeTeamId { get; set; }

        [DataMember(Name = "team_guest")]
        public string AwayTeam { get; set; }

        [DataMember(Name = "team_guest_id")]
        public string AwayTeamId { get; set; }

        [DataMember(Name = "round")]
        public int Round { get; set; }

        [DataMember(Name = "promotion")]
        public bool IsPromotion { get; set; }

        [DataMember(Name = "webbroadcasted")]
        public bool IsWebBroadcasted { get; set; }

        [DataMember(Name = "price")]
        public int Price { get; set; }
    }
}
