/*
 * Carries a list of activated items together with two optional counters; the counters are set on
 * their own and are not computed from ActivatedItems.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_Activated
    {
        internal const string ElementName = "Activated";

        internal const string PropertyActivatedItem = "ActivatedItem";

        internal const string PropertyTotalActivatedItems = "totalActivatedItems";

        internal const string PropertyCount = "count";

        public List<T_ActivatedItem> ActivatedItems { get; set; }

        /// <summary>
        /// Nullable, so a missing total stays null instead of reading as zero.
        /// </summary>
        public int? TotalActivatedItems { get; set; }

        public int? Count { get; set; }
    }
}
