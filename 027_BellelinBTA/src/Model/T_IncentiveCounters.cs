/*
 * A list of counters; PropertyCounterListItem gives Counter as the element name for each entry.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System.Collections.Generic;
    using System.Linq.Expressions;

    public class T_IncentiveCounters : List<T_Counter>
    {
        #region Constants

        public const string PropertyCounterListItem = "Counter";

        #endregion
    }
}
