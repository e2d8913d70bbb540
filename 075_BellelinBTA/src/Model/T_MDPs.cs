namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    /// <summary></summary>
    public class T_MDPs : List<T_MDP>
    {
        /// <summary></summary>
        internal const string PropertyMdpListItem = "MDP";

        /// <summary></summary>
        public T_MDPs()
        {
        }

        /// <summary></summary>
        public T_MDPs(IEnumerable<T_MDP> collection)
            : base(collection)
        {
        }
    }
}
