/*
 * A movie list that adds two server totals: all movies, and items filtered by parental control.
 * Neither is derived from the number of movies in the list.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Selberio.Core;

namespace Bellelin.BTA.Model
{ 
    public class T_MovieList : T_MovieListCommon
    {
        public const string PropertyTotalMovies = "totalMovies";
        public const string PropertyTotalItemsFilteredBy = "itemsFilteredByParentalControl";

        [DataMember(Name = T_MovieList.PropertyTotalMovies)]
        public int TotalMovies { get; set; }

        /// <summary>
        /// The property name omits the "ParentalControl" part of the wire name.
        /// </summary>
        [DataMember(Name = T_MovieList.PropertyTotalItemsFilteredBy)]
        public int TotalItemsFilteredBy { get; set; }
    }
}
