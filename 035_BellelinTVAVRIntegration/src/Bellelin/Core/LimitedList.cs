using System;
using System.Collections.ObjectModel;

namespace Bellelin.Core
{
    /// <summary>
    /// A list that holds at most a given number of items. When an item added beyond the limit is
    /// inserted before the end, the last item is dropped; when it is appended at the end, the first
    /// one is. So the Orchestrator, which inserts each new request at index 0, keeps the newest ones.
    /// </summary>
    public class LimitedList<T> : Collection<T>
    {
        public LimitedList(uint maximumCount)
        {
            if (maximumCount == 0) throw new ArgumentOutOfRangeException(nameof(maximumCount));
            MaximumCount = maximumCount;
        }

        public uint MaximumCount { get; }

        protected override void InsertItem(int index, T item)
        {
            bool isAppended = index == Count;

            base.InsertItem(index, item);

            while (Count > MaximumCount)
            {
                RemoveItem(isAppended ? 0 : Count - 1);
            }
        }
    }
}
