/*
 * Plain list of T_TOP_MediaAsset with a constant naming each item and a constructor that fills it
 * from any sequence.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_TOP_MediaAssetsList : List<T_TOP_MediaAsset>
    {
        internal const string PropertyListItem = "MediaAsset";

        public T_TOP_MediaAssetsList()
        { }

        public T_TOP_MediaAssetsList(IEnumerable<T_TOP_MediaAsset> collection)
            : base(collection)
        { }
    }
}
