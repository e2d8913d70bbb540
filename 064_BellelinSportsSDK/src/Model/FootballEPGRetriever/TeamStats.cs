/*
 * Holds one team's statistics for a competition as a data contract. Each property is bound by a
 * DataMember attribute to the wire name kept in its matching Property constant. The counts come as
 * overall totals plus Home and Away splits for played, won, drawn, lost, goals scored, goals
 * against, yellow cards and red cards. The class only carries values and neither computes nor
 * checks anything.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    public class TeamStats
    {
        /// <summary>
        /// These constants are the serialized key names, and the DataMember attributes below refer
        /// to them. Changing a constant changes the key that is read and written, while renaming a
        /// C# property does not.
        /// </summary>
        public const string PropertyCompetitionNameInFrench = "CompetitionNameFR";
        public const string PropertyCompetitionNameInDutch = "CompetitionNameNL";
        public const string PropertyTotalYellowCard = "TotalYellowCard";
        public const string PropertyTotalRedCard = "TotalRedCard";
        public const string PropertyTotalScoredGoal = "TotalScoredGoal";
        public const string PropertyTotalAgainstGoal = "TotalAgainstGoal";
        public const string PropertyId = "Id";
        public const string PropertyCompetitionId = "CompetitionId";
        public const string PropertyTeamId = "TeamId";
        public const string PropertyTotalPlayed = "TotalPlayed";
        public const string PropertyTotalPlayedHome = "TotalPlayedHome";
        public const string PropertyTotalPlayedAway = "TotalPlayedAway";
        public const string PropertyTotalAgainstGoalAway = "TotalAgainstGoalAway";
        public const string PropertyTotalYellowCardHome = "TotalYellowCardHome";
        public const string PropertyTotalYellowCardAway = "TotalYellowCardAway";
        public const string PropertyTotalRedCardHome = "TotalRedCardHome";
        public const string PropertyTotalRedCardAway = "TotalRedCardAway";
        public const string PropertyTotalLost = "TotalLost";
        public const string PropertyTotalLostHome = "TotalLostHome";
        public const string PropertyTotalLostAway = "TotalLostAway";
        public const string PropertyTotalScoredGoalHome = "TotalScoredGoalHome";
        public const string PropertyTotalScoredGoalAway = "TotalScoredGoalAway";
        public const string PropertyTotalAgainstGoalHome = "TotalAgainstGoalHome";
        public const string PropertyTotalWon = "TotalWon";
        public const string PropertyTotalWonHome = "TotalWonHome";
        public const string PropertyTotalWonAway = "TotalWonAway";
        public const string PropertyTotalDraw = "TotalDraw";
        public const string PropertyTotalDrawHome = "TotalDrawHome";
        public const string PropertyTotalDrawAway = "TotalDrawAway";

        /// <summary>
        /// The competition name comes as two separate strings, one per language, under the keys
        /// CompetitionNameFR and CompetitionNameNL. A language absent from the payload leaves its
        /// property null.
        /// </summary>
        [DataMember(Name = PropertyCompetitionNameInFrench)]
        public string CompetitionNameInFrench { get; set; }

        [DataMember(Name = PropertyCompetitionNameInDutch)]
        public string CompetitionNameInDutch { get; set; }

        /// <summary>
        /// Apart from the two competition names, every key here is spelled exactly like its
        /// property. The overall totals are stored as sent and are not derived from the Home and
        /// Away fields further down. For example, TotalYellowCard can hold 5 whatever
        /// TotalYellowCardHome and TotalYellowCardAway contain.
        /// </summary>
        [DataMember(Name = PropertyTotalYellowCard)]
        public int TotalYellowCard { get; set; }

        [DataMember(Name = PropertyTotalRedCard)]
        public int TotalRedCard { get; set; }

        [DataMember(Name = PropertyTotalScoredGoal)]
        public int TotalScoredGoal { get; set; }

        [DataMember(Name = PropertyTotalAgainstGoal)]
        public int TotalAgainstGoal { get; set; }

        [DataMember(Name = PropertyId)]
        public int Id { get; set; }

        [DataMember(Name = PropertyCompetitionId)]
        public int CompetitionId { get; set; }

        /// <summary>
        /// TeamId is the only nullable field, so a missing team key stays null. A missing int field
        /// such as CompetitionId or TotalPlayed reads as 0 and cannot be told apart from a real
        /// zero.
        /// </summary>
        [DataMember(Name = PropertyTeamId)]
        public int? TeamId { get; set; }

        /// <summary>
        /// TotalPlayedHome and TotalPlayedAway are independent fields, and no code here keeps them
        /// summing to TotalPlayed.
        /// </summary>
        [DataMember(Name = PropertyTotalPlayed)]
        public int TotalPlayed { get; set; }

        [DataMember(Name = PropertyTotalPlayedHome)]
        public int TotalPlayedHome { get; set; }

        [DataMember(Name = PropertyTotalPlayedAway)]
        public int TotalPlayedAway { get; set; }

        [DataMember(Name = PropertyTotalYellowCardHome)]
        public int TotalYellowCardHome { get; set; }

        [DataMember(Name = PropertyTotalYellowCardAway)]
        public int TotalYellowCardAway { get; set; }

        [DataMember(Name = PropertyTotalRedCardHome)]
        public int TotalRedCardHome { get; set; }


        [DataMember(Name = PropertyTotalRedCardAway)]
        public int TotalRedCardAway { get; set; }

        /// <summary>
        /// The lost, scored, against, won and draw counts follow the same pattern of a total plus
        /// Home and Away fields, each filled separately from its own key.
        /// </summary>
        [DataMember(Name = PropertyTotalLost)]
        public int TotalLost { get; set; }

        [DataMember(Name = PropertyTotalLostHome)]
        public int TotalLostHome { get; set; }

        [DataMember(Name = PropertyTotalLostAway)]
        public int TotalLostAway { get; set; }

        [DataMember(Name = PropertyTotalScoredGoalHome)]
        public int TotalScoredGoalHome { get; set; }

        [DataMember(Name = PropertyTotalScoredGoalAway)]
        public int TotalScoredGoalAway { get; set; }

        [DataMember(Name = PropertyTotalAgainstGoalHome)]
        public int TotalAgainstGoalHome { get; set; }

        [DataMember(Name = PropertyTotalAgainstGoalAway)]
        public int TotalAgainstGoalAway { get; set; }

        [DataMember(Name = PropertyTotalWon)]
        public int TotalWon { get; set; }

        [DataMember(Name = PropertyTotalWonHome)]
        public int TotalWonHome { get; set; }

        [DataMember(Name = PropertyTotalWonAway)]
        public int TotalWonAway { get; set; }

        [DataMember(Name = PropertyTotalDraw)]
        public int TotalDraw { get; set; }

        [DataMember(Name = PropertyTotalDrawHome)]
        public int TotalDrawHome { get; set; }

        [DataMember(Name = PropertyTotalDrawAway)]
        public int TotalDrawAway { get; set; }
    }
}
