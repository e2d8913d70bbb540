/*
 * A List of segment strings; PropertyListItem gives the item name "Segment".
 */
using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
    public class SegmentList : List<string>
    {
        #region Constants

        public const string PropertyListItem = "Segment";

        #endregion Constants
    }
}
