/*
 * List of T_TOP_MediaDistributionProfile2 items, built empty or copied from a sequence, with an
 * item constant matching that of the first profile list.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_TOP_MediaDistributionProfilesList2 : List<T_TOP_MediaDistributionProfile2>
    {
        internal const string PropertyListItem = "MediaDistributionProfile";

        public T_TOP_MediaDistributionProfilesList2()
        { }

        public T_TOP_MediaDistributionProfilesList2(IEnumerable<T_TOP_MediaDistributionProfile2> collection)
            : base(collection)
        { }
    }
}
