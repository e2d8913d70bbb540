/*
 * List of T_TOP_MediaAsset entries, each item serialized under the name MediaAsset.
 */
using System.Collections.Generic;

namespace Bellelin.SELTANEX.Model
{
    public class T_TOP_MediaAssetsList : List<T_TOP_MediaAsset>
    {
        public const string PropertyListItem = "MediaAsset";
    }
}
