/*
 * List of swimlane references with no extra fields; the constant names each item apSwimlane.
 */
using Selberio.Core;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_SwimlaneRefs : List<T_SwimlaneRef>
    {
        internal const string PropertyListItem = "apSwimlane";

        public T_SwimlaneRefs()
        {
        }

        public T_SwimlaneRefs(IEnumerable<T_SwimlaneRef> collection) : base(collection)
        {
        }
    }
}
