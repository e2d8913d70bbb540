/*
 * Carries one match's prediction outcome as settable properties, with DataMember names taken from
 * the constants below. Team ids, logos and short names come in home and away pairs whose wire
 * names put Team first, as in TeamHomeId. Nothing in the class checks or derives any value:
 * Result, TotalVotes and HasUserVoted are stored as given.
 */
namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    using System.Runtime.Serialization;

    public class PronosticResult
    {
        /// <summary>
        /// CompetitionMatchId is an int here, while Program keeps the same wire name as a string.
        /// </summary>
        [DataMember(Name = PropertyCompetitionMatchId)]
        public int CompetitionMatchId 
        { 
            get; 
            set;
        }
        
        [DataMember(Name = PropertyHomeTeamId)]
        public int HomeTeamId 
        { 
            get; 
            set;
        }
        
        [DataMember(Name = PropertyAwayTeamId)]
        public int AwayTeamId 
        { 
            get; 
            set;
        }
        
        [DataMember(Name = PropertyHomeTeamLogo)]
        public string HomeTeamLogo 
        {
            get; 
            set;
        }
        
        [DataMember(Name = PropertyAwayTeamLogo)]
        public string AwayTeamLogo 
        {
            get;
            set; 
        }
        
        /// <summary>
        /// Result is a double with no range enforced in this class. An unset Result reads 0, as do
        /// unset team ids and TotalVotes.
        /// </summary>
        [DataMember(Name = PropertyResult)]
        public double Result 
        {
            get; 
            set;
        }
        
        [DataMember(Name = PropertyHomeTeamShortName)]
        public string HomeTeamShortName 
        { 
            get;
            set; 
        }
        
        [DataMember(Name = PropertyAwayTeamShortName)]
        public string AwayTeamShortName 
        { 
            get;
            set; 
        }
        
        [DataMember(Name = PropertyTotalVotes)]
        public int TotalVotes 
        { 
            get;
            set;
        }
        
        /// <summary>
        /// HasUserVoted is a plain bool, so a missing value can't be told apart from false.
        /// </summary>
        [DataMember(Name = PropertyHasUserVoted)]
        public bool HasUserVoted 
        {
            get;
            set; 
        }

        public const string PropertyCompetitionMatchId = "CompetitionMatchId";
        public const string PropertyHomeTeamId = "TeamHomeId";
        public const string PropertyAwayTeamId = "TeamAwayId";
        public const string PropertyHomeTeamLogo = "TeamHomeLogo";
        public const string PropertyAwayTeamLogo = "TeamAwayLogo";
        public const string PropertyResult = "Result";
        public const string PropertyHomeTeamShortName = "TeamHomeShortName";
        public const string PropertyAwayTeamShortName = "TeamAwayShortName";
        public const string PropertyTotalVotes = "TotalVotes";
        public const string PropertyHasUserVoted = "HasUserVoted";
    }
}
