namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    /// <summary></summary>
    public class T_IncentiveCounters : List<T_Counter>
    {
        /// <summary></summary>
        internal const string PropertyCounterListItem = T_Counter.ClassName;

        /// <summary></summary>
        public T_IncentiveCounters()
        {
        }

        /// <summary></summary>
        public T_IncentiveCounters(IEnumerable<T_Counter> collection)
            : base(collection)
        {
        }
    }
}
