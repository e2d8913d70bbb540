/*
 * Carries a search request as two free strings, a search type and the text to look for. Nothing in
 * the class limits SearchType to known values.
 */
namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    using System.Runtime.Serialization;

    public class SearchInformation
    {
        [DataMember(Name = PropertySearchType)]
        public string SearchType 
        { 
            get;
            set; 
        }
        
        [DataMember(Name = PropertyTextSearch)]
        public string TextSearch 
        {
            get;
            set; 
        }

        public const string PropertySearchType = "SearchType";
        public const string PropertyTextSearch = "TextSearch";
    }
}
