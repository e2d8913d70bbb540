/*
 * List of average ratings that also carries CountByServer, set separately under the name count and
 * not derived from the list's own Count.
 */
using System.Collections.Generic;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_AverageRatings : List<T_AverageRating>
    {
        internal const string PropertyCountByServer = "count";
        internal const string PropertyListItem = "Rating";

        public T_AverageRatings()
        {
        }

        public T_AverageRatings(IEnumerable<T_AverageRating> collection) : base(collection)
        {
        }

        public int CountByServer { get; set; }
    }
}
