/*
 * Lets one swim-lane item hold a list of other swim-lane items, which may themselves be grouped.
 */
using System.Collections.Generic;

namespace Bellelin.TV.Client.Models
{
    public class GroupedSwimLaneItem : ISwimLaneItem
    {
        public GroupedSwimLaneItem(IList<ISwimLaneItem> items)
        {
            // The list reference is kept, not copied, and null is accepted.
            Items = items;
        }

        public IList<ISwimLaneItem> Items { get; set; }

        #region ISwimLaneItem

        uint ISwimLaneItem.Index { get; set; }

        #endregion
    }
}
