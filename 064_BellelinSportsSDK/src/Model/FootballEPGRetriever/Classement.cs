/*
 * Holds one standings row: round, group and team ids, rank fields, match counts, goal totals and
 * averages, each tagged with a DataMember name that a string constant beside it repeats. The class
 * computes nothing; every value is stored exactly as it was set, so totals that should agree, such
 * as won plus drawn plus lost against played, are never checked. Several C# names differ from
 * their wire names (TotalMatchesPlayed is "TotalMatchPlayed", TotalMatchesWon is "TotalMatchWin"),
 * so code that looks fields up by name must use the constants, not the property names.
 */
using System.Runtime.Serialization;

namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
	public class Classement
	{
        public const string PropertyCompetitionRoundId = "CompetitionRoundId";
        [DataMember(Name = "CompetitionRoundId")]
        public int CompetitionRoundId { get; set; }


        public const string PropertyLastMatchDay = "LastMatchDay";
        [DataMember(Name = "LastMatchDay")]
        public int LastMatchDay { get; set; }

        /// <summary>
        /// The only nullable number in this row: a missing team stays null instead of 0, so test
        /// HasValue before using it as a key.
        /// </summary>
        public const string PropertyTeamId = "TeamId";
        [DataMember(Name = "TeamId")]
        public int? TeamId { get; set; }

        public const string PropertyPosition = "Position";
        [DataMember(Name = "Position")]
        public int Position { get; set; }

        /// <summary>
        /// Pos is a separate field from Position with its own wire name; nothing here links or
        /// syncs the two, so a change to one leaves the other as it was.
        /// </summary>
        public const string PropertyPos = "Pos";
        [DataMember(Name = "Pos")]
        public int Pos { get; set; }

        public const string PropertyEvolution = "Evolution";
        [DataMember(Name = "Evolution")]
        public int Evolution { get; set; }

        public const string PropertyTotalGoalsAgainst = "TotalGoalsAgainst";
        [DataMember(Name = "TotalGoalsAgainst")]
        public int TotalGoalsAgainst { get; set; }

        /// <summary>
        /// Read as given and never derived from TotalGoalsFor and TotalGoalsAgainst, so with 30 for
        /// and 12 against this can hold anything, not only 18.
        /// </summary>
        public const string PropertyTotalGoalDifference = "TotalDifGoals";
        [DataMember(Name = "TotalDifGoals")]
        public int TotalGoalDifference { get; set; }

        public const string PropertyId = "Id";
        [DataMember(Name = "Id")]
        public int Id { get; set; }

        public const string PropertyCompetitionRoundGroupId = "CompetitionRoundGroupId";
        [DataMember(Name = "CompetitionRoundGroupId")]
        public int CompetitionRoundGroupId { get; set; }

        public const string PropertyPoints = "Points";
        [DataMember(Name = "Points")]
        public int Points { get; set; }

        public const string PropertyTotalMatchesPlayed = "TotalMatchPlayed";
        [DataMember(Name = "TotalMatchPlayed")]
        public int TotalMatchesPlayed { get; set; }

        public const string PropertyTotalMatchesWon = "TotalMatchWin";
        [DataMember(Name = "TotalMatchWin")]
        public int TotalMatchesWon { get; set; }

        public const string PropertyTotalMatchesDrawn = "TotalMatchDraw";
        [DataMember(Name = "TotalMatchDraw")]
        public int TotalMatchesDrawn { get; set; }

        public const string PropertyTotalMatchesLost = "TotalMatchLost";
        [DataMember(Name = "TotalMatchLost")]
        public int TotalMatchesLost { get; set; }

        public const string PropertyTotalGoalsFor = "TotalGoalsFor";
        [DataMember(Name = "TotalGoalsFor")]
        public int TotalGoalsFor { get; set; }

        /// <summary>
        /// The three averages are strings, not numbers, so sorting or summing them needs parsing
        /// first, and a text sort puts "10" before "9".
        /// </summary>
        public const string PropertyAveragePoints = "AveragePoints";
        [DataMember(Name = "AveragePoints")]
        public string AveragePoints { get; set; }

        public const string PropertyAverageGoalFor = "AverageGoalFor";
        [DataMember(Name = "AverageGoalFor")]
        public string AverageGoalFor { get; set; }

        public const string PropertyAverageGoalAgainst = "AverageGoalAgainst";
        [DataMember(Name = "AverageGoalAgainst")]
        public string AverageGoalAgainst { get; set; }
	}
}
