/*
 * List of T_TOP_MediaTypeProfile, each item serialized under the name MediaTypeProfile.
 */
using System.Collections.Generic;

namespace Bellelin.SELTANEX.Model
{
    public class T_TOP_MediaTypeProfilesList : List<T_TOP_MediaTypeProfile>
    {
        public const string PropertyListItem = "MediaTypeProfile";
    }
}
