/*
 * Wraps any value with a public, settable index, rejecting a null value up front.
 */
using Bellelin.Core.Container;
using System;

namespace Bellelin.TV.Client.Models
{
    public class SwimLaneItem<T> : ISwimLaneItem<T>
    {
        public SwimLaneItem(T containedItem, uint index)
        {
            // For non-nullable value types T this check never fires.
            if (containedItem == null)
                throw new ArgumentNullException(nameof(containedItem));

            ContainedItem = containedItem;
            Index = index;
        }

        public uint Index { get; set; }

        public T ContainedItem { get; }
    }
}
