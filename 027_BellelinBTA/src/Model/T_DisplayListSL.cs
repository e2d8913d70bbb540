/*
 * A list of display items that also carries two server-reported totals, which may differ from the
 * number of items held.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_DisplayListSL : List<T_DisplayItemSL>
    {
        public const string PropertyDisplayItem = "DisplayItem";
        public const string PropertyTotalDisplayItems = "totalDisplayItems";
        public const string PropertyCount = "count";

        [DataMember(Name = T_DisplayListSL.PropertyTotalDisplayItems)]
        public int TotalDisplayItems { get; set; }

        /// <summary>
        /// This Count hides List&lt;T&gt;.Count. Through a T_DisplayListSL reference it returns the
        /// stored number, but through List&lt;T&gt; or ICollection it returns the real item count.
        /// </summary>
        [DataMember(Name = T_DisplayListSL.PropertyCount)]
        public int Count { get; set; }
    }
}
