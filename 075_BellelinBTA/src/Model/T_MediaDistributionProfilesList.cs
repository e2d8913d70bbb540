namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;

    /// <summary></summary>
    public class T_MediaDistributionProfilesList : List<T_MediaDistributionProfile>
    {
        /// <summary></summary>
        internal const string PropertyListItem = "MediaDistributionProfile";

        /// <summary></summary>
        public T_MediaDistributionProfilesList()
        {
        }

        /// <summary></summary>
        public T_MediaDistributionProfilesList(IEnumerable<T_MediaDistributionProfile> collection)
            : base(collection)
        {
        }
    }
}
