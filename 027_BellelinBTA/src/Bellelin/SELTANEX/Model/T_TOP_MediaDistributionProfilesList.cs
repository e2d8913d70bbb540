/*
 * List of T_TOP_MediaDistributionProfile, each item named MediaDistributionProfile when
 * serialized.
 */
using System.Collections.Generic;

namespace Bellelin.SELTANEX.Model
{
    public class T_TOP_MediaDistributionProfilesList : List<T_TOP_MediaDistributionProfile>
    {
        public const string PropertyListItem = "MediaDistributionProfile";
    }
}
