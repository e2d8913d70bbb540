/*
 * List of T_WishItem that also carries two server-supplied totals, neither of which changes when
 * items are added or removed.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.SELTANEX.Model
{
    public class T_WishList : List<T_WishItem>
    {
        public const string PropertyListItem = "WishItem";
        public const string PropertyTotalWishItems = "totalWishItems";
        public const string PropertyCountByServer = "count";

        [DataMember(Name = PropertyTotalWishItems)]
        public int TotalWishItems { get; set; }
        /// <summary>
        /// Mapped from count, as in T_Matches.
        /// </summary>
        [DataMember(Name=PropertyCountByServer)]
        public int CountByServer { get; set; }
    }
}
