/*
 * List of ratings with two separately set numbers, TotalRatings and CountByServer, neither
 * computed from the list's own Count.
 */
using System.Collections.Generic;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_Ratings : List<T_Rating>
    {
        internal const string PropertyListItem = "Rating";
        internal const string PropertyTotalRatings = "totalRatings";
        internal const string PropertyCountByServer = "count";

        public T_Ratings()
        {
        }

        public T_Ratings(IEnumerable<T_Rating> collection) : base(collection)
        {
        }

        /// <summary>
        /// Plain int, so 0 when unset.
        /// </summary>
        public int TotalRatings { get; set; }

        public int CountByServer { get; set; }
    }
}
