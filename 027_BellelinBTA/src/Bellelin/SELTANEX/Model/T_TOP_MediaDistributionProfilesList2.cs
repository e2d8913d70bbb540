/*
 * List of T_TOP_MediaDistributionProfile2, using the same MediaDistributionProfile item name as
 * the first list.
 */
using System.Collections.Generic;

namespace Bellelin.SELTANEX.Model
{
    public class T_TOP_MediaDistributionProfilesList2 : List<T_TOP_MediaDistributionProfile2>
    {
        public const string PropertyListItem = "MediaDistributionProfile";
    }
}
