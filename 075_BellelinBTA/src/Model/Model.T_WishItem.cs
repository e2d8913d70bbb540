/*
 * Wish item with an ID, a UID string, movie references, a grouping type and CountByServer;
 * MovieRefs starts null, and CountByServer is set independently of that list's size.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_WishItem
    {
        internal const string PropertyId = "ID";
        internal const string PropertyUid = "UID";
        internal const string PropertyMovieRefListItem = "MovieRef";
        internal const string PropertyCountByServer = "count";
        internal const string PropertyGroupingType = "groupingType";

        public T_ID Id { get; set; }
        public string Uid { get; set; }
        public List<T_Movie_ref> MovieRefs { get; set; }
        public int CountByServer { get; set; }
        public T_GroupingTypeEnumerator GroupingType { get; set; }
    }
}
