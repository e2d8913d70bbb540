/*
 * A list of VOD category entries plus two counters, total and count. CountByServer is a separate
 * field from the list's own Count, so the two can differ.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    public class T_Category : List<T_VODCategoryType>
    {
        public const string PropertyListItem = "VOD";

        public const string PropertyTotal = "total";

        [DataMember(Name = PropertyTotal)]
        public int Total { get; set; }

        public const string PropertyCountByServer = "count";

        [DataMember(Name = PropertyCountByServer)]
        public int CountByServer { get; set; }
    }
}
