/*
 * Wraps a list of search hits in one property written under the name InnerList; the property is
 * null until set.
 */
namespace Bellelin.Sports.SDK.Model.FootballEPGRetriever
{
    using System.Runtime.Serialization;

    public class SearchInfoCollection
    {
        [DataMember(Name = PropertyInnerList)]
        public ArrayOfSearchInfo InnerList 
        { 
            get; 
            set;
        }

        public const string PropertyInnerList = "InnerList";
    }
}
