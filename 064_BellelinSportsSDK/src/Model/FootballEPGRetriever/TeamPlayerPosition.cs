namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Player position lookup with French and Dutch names. Its Id corresponds to
    /// TeamPlayer.PositionId.
    /// </summary>
    public class TeamPlayerPosition
    {
        [DataMember(Name = PropertyId)]
        public int Id 
        { 
            get; 
            set;
        }
        
        [DataMember(Name = PropertyNameInFrench)]
        public string NameInFrench 
        {
            get; 
            set; 
        }
        
        [DataMember(Name = PropertyNameInDutch)]
        public string NameInDutch 
        {
            get; 
            set;
        }

        public const string PropertyId = "Id";
        public const string PropertyNameInFrench = "NameFR";
        public const string PropertyNameInDutch = "NameNL";
    }
}
