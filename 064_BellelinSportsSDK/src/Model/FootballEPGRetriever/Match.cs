using System;
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    /// <summary>
    /// A football match or programme of the guide, as MatchParser reads it from a Match element. The
    /// team ids stay strings; MatchVideo, HomeTeam and AwayTeam are null when the reply omits them.
    /// </summary>
    public class Match
    {
        [DataMember(Name = "Id")]
        public int Id { get; set; }

        [DataMember(Name = "Type")]
        public string Type { get; set; }

        [DataMember(Name = "Title")]
        public string Title { get; set; }

        [DataMember(Name = "Playday")]
        public int PlayDay { get; set; }

        [DataMember(Name = "Description")]
        public string Description { get; set; }

        [DataMember(Name = "LongDescription")]
        public string LongDescription { get; set; }

        [DataMember(Name = "PrecedingText")]
        public string PrecedingText { get; set; }

        [DataMember(Name = "Price")]
        public int Price { get; set; }

        [DataMember(Name = "Image")]
        public string Image { get; set; }

        [DataMember(Name = "StartAfter")]
        public int StartAfter { get; set; }

        [DataMember(Name = "ShowTime")]
        public DateTime ShowTime { get; set; }

        [DataMember(Name = "Duration")]
        public int Duration { get; set; }

        [DataMember(Name = "TeamHomeScore")]
        public int HomeTeamScore { get; set; }

        [DataMember(Name = "TeamVisitorScore")]
        public int AwayTeamScore { get; set; }

        [DataMember(Name = "Loop")]
        public int Loop { get; set; }

        [DataMember(Name = "Commentator")]
        public string Commentator { get; set; }

        [DataMember(Name = "Consultant")]
        public string Consultant { get; set; }

        [DataMember(Name = "Referee")]
        public string Referee { get; set; }

        [DataMember(Name = "TeamHomeId")]
        public string HomeTeamId { get; set; }

        [DataMember(Name = "TeamHome")]
        public string HomeTeamName { get; set; }

        [DataMember(Name = "TeamVisitorId")]
        public string AwayTeamId { get; set; }

        [DataMember(Name = "TeamVisitor")]
        public string AwayTeamName { get; set; }

        [DataMember(Name = "Stadium")]
        public string Stadium { get; set; }

        [DataMember(Name = "Delay")]
        public int Delay { get; set; }

        [DataMember(Name = "Promotion")]
        public bool IsPromotion { get; set; }

        [DataMember(Name = "WebBroadCasted")]
        public bool IsWebBroadcasted { get; set; }

        [DataMember(Name = "IsLive")]
        public bool IsLive { get; set; }

        [DataMember(Name = "IsVideo")]
        public bool IsVideo { get; set; }

        [DataMember(Name = "MatchVideo")]
        public Video MatchVideo { get; set; }

        [DataMember(Name = "Category")]
        public string Category { get; set; }

        [DataMember(Name = "Tournament")]
        public string Tournament { get; set; }

        [DataMember(Name = "teamHome")]
        public TeamV2 HomeTeam { get; set; }

        [DataMember(Name = "teamAway")]
        public TeamV2 AwayTeam { get; set; }

        [DataMember(Name = "CompetitionId")]
        public int CompetitionId { get; set; }
    }
}
