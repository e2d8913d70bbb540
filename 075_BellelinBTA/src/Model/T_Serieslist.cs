/*
 * List of series metadata with TotalSeries and CountByServer, both set separately and not computed
 * from the list's Count.
 */
using System.Collections.Generic;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Namesake to <see cref="T_RecordingHistory"/>, use it as such.
    /// </summary>
    public class T_Serieslist : List<T_SeriesMetadata>
    {
        internal const string PropertyListItem = "Series";
        internal const string PropertyTotalSeries = "totalSeries";
        internal const string PropertyCountByServer = "count";

        public T_Serieslist()
        {
        }

        public T_Serieslist(IEnumerable<T_SeriesMetadata> collection) : base(collection)
        {
        }

        /// <summary>
        /// Plain int, so it reads 0 when never set.
        /// </summary>
        public int TotalSeries { get; set; }

        public int CountByServer { get; set; }
    }
}
