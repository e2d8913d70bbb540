/*
 * List of T_TOP_MediaDistributionProfile; its item constant is the same string
 * T_TOP_MediaDistributionProfilesList2 uses, although the two list types hold different item
 * classes.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_TOP_MediaDistributionProfilesList : List<T_TOP_MediaDistributionProfile>
    {
        internal const string PropertyListItem = "MediaDistributionProfile";

        public T_TOP_MediaDistributionProfilesList()
        { }

        public T_TOP_MediaDistributionProfilesList(IEnumerable<T_TOP_MediaDistributionProfile> collection)
            : base(collection)
        { }
    }
}
