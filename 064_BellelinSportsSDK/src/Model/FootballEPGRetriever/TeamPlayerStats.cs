/*
 * Holds one player's totals for one competition, keyed by PlayerId and CompetitionId, as plain
 * ints filled under the wire names in the constants. The class stores each figure as given and
 * computes nothing. AverageTimePlayed is not derived from TotalTimePlayed and TotalPlayedMatches,
 * and TotalScoredGoals is not checked against the home and away totals. Every unset figure reads
 * 0.
 */
namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    using System.Runtime.Serialization;

    public class TeamPlayerStats
    {
        /// <summary>
        /// A caller who wants the average from the totals must compute it: for example, 900 minutes
        /// over 10 matches gives 90. The stored AverageTimePlayed is whatever was read and may
        /// differ.
        /// </summary>
        [DataMember(Name = PropertyAverageTimePlayed)]
        public int AverageTimePlayed 
        { 
            get;
            set;
        }
        
        /// <summary>
        /// StartedAsSubstitute sits beside TotalIsSubstituteIn and TotalIsStarter. The class keeps
        /// them as separate counts and does not relate them.
        /// </summary>
        [DataMember(Name = PropertyStartedAsSubstitute)]
        public int StartedAsSubstitute 
        {
            get;
            set;
        }
        
        [DataMember(Name = PropertyCompetitionId)]
        public int CompetitionId 
        {
            get; 
            set;
        }
        
        [DataMember(Name = PropertyPlayerId)]
        public int PlayerId 
        {
            get;
            set;
        }
        
        [DataMember(Name = PropertyTotalScoredGoals)]
        public int TotalScoredGoals 
        { 
            get;
            set;
        }
        
        /// <summary>
        /// Adding 7 home goals and 5 away goals gives 12, but TotalScoredGoals holds whatever was
        /// read and is never recomputed from these two fields.
        /// </summary>
        [DataMember(Name = PropertyTotalScoredGoalsHome)]
        public int TotalScoredGoalsHome 
        { 
            get;
            set;
        }
        
        [DataMember(Name = PropertyTotalScoredGoalsAway)]
        public int TotalScoredGoalsAway 
        {
            get;
            set;
        }
        
        [DataMember(Name = PropertyTotalScoredPenalties)]
        public int TotalScoredPenalties 
        {
            get; 
            set;
        }
        
        /// <summary>
        /// The wire names TotalYellowCard and TotalRedCard are singular while the properties are
        /// plural. Only the constants decide which name is matched.
        /// </summary>
        [DataMember(Name = PropertyTotalYellowCards)]
        public int TotalYellowCards 
        {
            get;
            set;
        }
        
        [DataMember(Name = PropertyTotalRedCards)]
        public int TotalRedCards 
        {
            get;
            set;
        }
        
        [DataMember(Name = PropertyTotalPlayedMatches)]
        public int TotalPlayedMatches 
        { 
            get; 
            set;
        }
        
        [DataMember(Name = PropertyTotalStartedMatches)]
        public int TotalStartedMatches 
        {
            get;
            set;
        }
        
        [DataMember(Name = PropertyTotalTimePlayed)]
        public int TotalTimePlayed 
        { 
            get;
            set; 
        }
        
        [DataMember(Name = PropertyTotalAssists)]
        public int TotalAssists 
        {
            get;
            set;
        }
        
        [DataMember(Name = PropertyTotalIsStarter)]
        public int TotalIsStarter 
        {
            get;
            set;
        }
        
        [DataMember(Name = PropertyTotalIsSubstituteIn)]
        public int TotalIsSubstituteIn 
        {
            get;
            set;
        }

        /// <summary>
        /// These values are const so the DataMember attributes above can use them. Every count is
        /// an int, so no total above int.MaxValue can be held.
        /// </summary>
        public const string PropertyAverageTimePlayed = "AverageTimePlayed";
        public const string PropertyStartedAsSubstitute = "StartedAsSubstitute";
        public const string PropertyCompetitionId = "CompetitionId";
        public const string PropertyPlayerId = "PlayerId";
        public const string PropertyTotalScoredGoals = "TotalScoredGoals";
        public const string PropertyTotalScoredGoalsHome = "TotalScoredGoalsHome";
        public const string PropertyTotalScoredGoalsAway = "TotalScoredGoalsAway";
        public const string PropertyTotalScoredPenalties = "TotalScoredPenalties";
        public const string PropertyTotalYellowCards = "TotalYellowCard";
        public const string PropertyTotalRedCards = "TotalRedCard";
        public const string PropertyTotalPlayedMatches = "TotalPlayedMatches";
        public const string PropertyTotalStartedMatches = "TotalStartedMatches";
        public const string PropertyTotalTimePlayed = "TotalTimePlayed";
        public const string PropertyTotalAssists = "TotalAssists";
        public const string PropertyTotalIsStarter = "TotalIsStarter";
        public const string PropertyTotalIsSubstituteIn = "TotalIsSubstituteIn";
    }
}
