/*
 * Holds one wish item: its id, a user id, the referenced movies, a server count and a grouping
 * type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.SELTANEX.Model
{
    public class T_WishItem
    {
        public const string PropertyId = "ID";
        public const string PropertyUid = "UID";
        public const string PropertyMovieRefListItem = "MovieRef";
        public const string PropertyCountByServer = "count";
        public const string PropertyGroupingType = "GroupingType";

        [DataMember(Name=PropertyId)]
        public int Id { get; set; }
        [DataMember(Name=PropertyUid)]
        public string Uid { get; set; }
        /// <summary>
        /// Unlike the other properties, MovieRefs has no DataMember attribute;
        /// PropertyMovieRefListItem holds the per-item name MovieRef.
        /// </summary>
        public List<T_Movie_ref> MovieRefs { get; set; }
        /// <summary>
        /// Server-reported count, kept apart from MovieRefs.Count.
        /// </summary>
        [DataMember(Name=PropertyCountByServer)]
        public int CountByServer { get; set; }
        [DataMember(Name=PropertyGroupingType)]
        public T_GroupingTypeEnumerator GroupingType { get; set; }
    }
}
