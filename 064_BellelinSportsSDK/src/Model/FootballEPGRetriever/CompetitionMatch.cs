/*
 * Holds one match: home and away TeamV2, the Competition and match day it belongs to, nested lists
 * of schedules, videos and actions, a player set, referee, scores, status, venue, audience,
 * kick-off time and flags. Each property pairs a DataMember name with a string constant of the
 * same text, and several wire names differ from the property names (HomeTeam is "TeamHome",
 * Schedule is "ScheduleDateTime"), so name lookups must go through the constants. No member
 * computes anything; the object only carries what was set on it.
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class CompetitionMatch
	{
		#region Properties

        public const string PropertyHomeTeam = "TeamHome";
        [DataMember(Name = "TeamHome")]
        public TeamV2 HomeTeam { get; set; }

        public const string PropertyAwayTeam = "TeamAway";
        [DataMember(Name = "TeamAway")]
        public TeamV2 AwayTeam { get; set; }

        public const string PropertyCompetition = "Competition";
        [DataMember(Name = "Competition")]
        public Competition Competition { get; set; }

        public const string PropertyMatchDay = "MatchDay";
        [DataMember(Name = "MatchDay")]
        public CompetitionMatchDay MatchDay { get; set; }

        /// <summary>
        /// Schedules, Videos and Actions have no initializer, so each is null on a new instance
        /// until set.
        /// </summary>
        public const string PropertySchedules = "Schedules";
        [DataMember(Name = "Schedules")]
        public ArrayOfCompetitionMatchSchedule Schedules { get; set; }

        public const string PropertyVideos = "Videos";
        [DataMember(Name = "Videos")]
        public ArrayOfVideo Videos { get; set; }

        /// <summary>
        /// Actions and CompetitionMatchActions share one type under two wire names and are filled
        /// independently; nothing here merges or compares them.
        /// </summary>
        public const string PropertyActions = "Actions";
        [DataMember(Name = "Actions")]
        public ArrayOfCompetitionMatchAction Actions { get; set; }

        /// <summary>
        /// Players is a single CompetitionMatchPlayer object, not a list like the other collections
        /// here.
        /// </summary>
        public const string PropertyPlayers = "Players";
        [DataMember(Name = "Players")]
        public CompetitionMatchPlayer Players { get; set; }

        /// <summary>
        /// Id, IdalgoMatchId and MatchId are three separate ints with no link between them in this
        /// class; pick the one the caller's key uses.
        /// </summary>
        public const string PropertyId = "Id";
        [DataMember(Name = "Id")]
        public int Id { get; set; }

        public const string PropertyIdalgoMatchId = "IdalgoMatchId";
        [DataMember(Name = "IdalgoMatchId")]
        public int IdalgoMatchId { get; set; }

        public const string PropertyMatchId = "MatchId";
        [DataMember(Name = "MatchId")]
        public int MatchId { get; set; }

        public const string PropertyIsMultiLive = "MultiLive";
        [DataMember(Name = "MultiLive")]
        public bool IsMultiLive { get; set; }

        public const string PropertyIsHighlighted = "Highlighted";
        [DataMember(Name = "Highlighted")]
        public bool IsHighlighted { get; set; }

        /// <summary>
        /// Scores are plain ints, so an unset score reads 0 and cannot be told apart from a real
        /// goalless result; the same holds for the penalty scores.
        /// </summary>
        public const string PropertyHomeTeamScore = "ScoreHome";
        [DataMember(Name = "ScoreHome")]
        public int HomeTeamScore { get; set; }

        public const string PropertyAwayTeamScore = "ScoreAway";
        [DataMember(Name = "ScoreAway")]
        public int AwayTeamScore { get; set; }

        public const string PropertyHomeTeamPenaltyScore = "ScoreHomePenalty";
        [DataMember(Name = "ScoreHomePenalty")]
        public int HomeTeamPenaltyScore { get; set; }

        public const string PropertyAwayTeamPenaltyScore = "ScoreAwayPenalty";
        [DataMember(Name = "ScoreAwayPenalty")]
        public int AwayTeamPenaltyScore { get; set; }

        /// <summary>
        /// Status is a bare int with no enum here, so its values are whatever the source sends.
        /// </summary>
        public const string PropertyStatus = "Status";
        [DataMember(Name = "Status")]
        public int Status { get; set; }

        public const string PropertyCityInFrench = "CityFR";
        [DataMember(Name = "CityFR")]
        public string CityInFrench { get; set; }

        public const string PropertyCityInDutch = "CityNL";
        [DataMember(Name = "CityNL")]
        public string CityInDutch { get; set; }

        public const string PropertyStadium = "Stadium";
        [DataMember(Name = "Stadium")]
        public string Stadium { get; set; }

        public const string PropertyAudience = "Audience";
        [DataMember(Name = "Audience")]
        public int Audience { get; set; }

        /// <summary>
        /// DateTime is not nullable, so an unset kick-off reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public const string PropertySchedule = "ScheduleDateTime";
        [DataMember(Name = "ScheduleDateTime")]
        public DateTime Schedule { get; set; }

        /// <summary>
        /// This wire name starts lower-case, unlike its neighbours; keep the constant spelled
        /// exactly as the attribute.
        /// </summary>
        public const string PropertyIsPlaying = "isPlaying";
        [DataMember(Name = "isPlaying")]
        public bool IsPlaying { get; set; }

        public const string PropertyCompetitionMatchActions = "CompetitionMatchActions";
        [DataMember(Name = "CompetitionMatchActions")]
        public ArrayOfCompetitionMatchAction CompetitionMatchActions { get; set; }

        public const string PropertyReferee = "Referee";
        [DataMember(Name = "Referee")]
        public Referee Referee { get; set; }

        public const string PropertyHashtag = "Hashtag";
        [DataMember(Name = "Hashtag")]
        public string Hashtag { get; set; }

		#endregion
	}
}
