/*
 * Describes one video entry as a data contract, binding each property to the wire key in its
 * Property constant. Alongside flat identifiers, logos and three dates, it nests a list of
 * details, the video type and the match.
 */
using System;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    public class Video
    {
        public const string PropertyDetails = "Details";
        public const string PropertyVideoId = "VideoId";
        public const string PropertyCompetitionMatchActionId = "CompetitionMatchActionId";
        public const string PropertyVideoType = "VideoType";
        public const string PropertyMatch = "Match";
        public const string PropertyMatchId = "MatchId";
        public const string PropertyImage = "Image";
        public const string PropertyCompetitionId = "CompetitionId";
        public const string PropertyCompetitionLogo = "CompetitionLogo";
        public const string PropertyVideoTeamLogo = "VideoTeamLogo";
        public const string PropertyTeamId = "TeamId";
        public const string PropertyCompetitionName = "CompetitionName";
        public const string PropertyActivationDate = "ActivationDate";
        public const string PropertyCreationDate = "CreationDate";
        public const string PropertyEventDate = "EventDate";

        /// <summary>
        /// Details, VideoType and Match are nested objects filled from their own keys, and each
        /// stays null when its key is absent.
        /// </summary>
        [DataMember(Name = PropertyDetails)]
        public ArrayOfVideoDetail Details { get; set; }

        [DataMember(Name = PropertyVideoId)]
        public int VideoId { get; set; }

        [DataMember(Name = PropertyCompetitionMatchActionId)]
        public int CompetitionMatchActionId { get; set; }

        [DataMember(Name = PropertyVideoType)]
        public VideoType VideoType { get; set; }

        /// <summary>
        /// Match and MatchId are read from separate keys, so MatchId can be set while Match is
        /// null. Nothing keeps the two consistent.
        /// </summary>
        [DataMember(Name = PropertyMatch)]
        public Match Match { get; set; }

        [DataMember(Name = PropertyMatchId)]
        public int MatchId { get; set; }

        [DataMember(Name = PropertyImage)]
        public string Image { get; set; }

        [DataMember(Name = PropertyCompetitionId)]
        public int CompetitionId { get; set; }

        [DataMember(Name = PropertyCompetitionLogo)]
        public string CompetitionLogo { get; set; }

        [DataMember(Name = PropertyVideoTeamLogo)]
        public string VideoTeamLogo { get; set; }

        /// <summary>
        /// TeamId is a plain int, so a missing value reads as 0.
        /// </summary>
        [DataMember(Name = PropertyTeamId)]
        public int TeamId { get; set; }

        [DataMember(Name = PropertyCompetitionName)]
        public string CompetitionName { get; set; }

        /// <summary>
        /// The three dates are non-nullable DateTime values. A missing key leaves
        /// default(DateTime), which is DateTime.MinValue, rather than null.
        /// </summary>
        [DataMember(Name = PropertyActivationDate)]
        public DateTime ActivationDate { get; set; }

        [DataMember(Name = PropertyCreationDate)]
        public DateTime CreationDate { get; set; }

        [DataMember(Name = PropertyEventDate)]
        public DateTime EventDate { get; set; }
    }
}
