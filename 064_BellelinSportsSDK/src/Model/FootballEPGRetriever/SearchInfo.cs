/*
 * Holds one search hit as an int id, a name and an int competition id.
 */
namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    using System.Runtime.Serialization;

    public class SearchInfo
    {
        /// <summary>
        /// The wire names use an Item_ prefix with underscores, unlike the property names, so only
        /// the constants decide what is read and written. Unset ids read 0.
        /// </summary>
        [DataMember(Name = PropertyItemId)]
        public int ItemId 
        { 
            get;
            set; 
        }
        
        [DataMember(Name = PropertyItemName)]
        public string ItemName 
        { 
            get;
            set; 
        }
        
        [DataMember(Name = PropertyItemCompetitionId)]
        public int ItemCompetitionId 
        {
            get;
            set; 
        }

        public const string PropertyItemId = "Item_Id";
        public const string PropertyItemName = "Item_Name";
        public const string PropertyItemCompetitionId = "Item_CompetitionId";
    }
}
