/*
 * A list of T_OCI_Counter entries, each item named Counter.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_OCI_IncentiveCounters : List<T_OCI_Counter>
    {
        public const string PropertyListItem = "Counter";
    }
}
