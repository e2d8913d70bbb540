/*
 * Keeps an incrementally loaded list framed by fixed leading and trailing items, so newly loaded
 * items always land between the two groups. Each load takes items from the base class's redo stack
 * when any are there, and otherwise awaits ItemDelegate for a fresh batch. The very first load
 * writes leading, new and trailing items together; later loads insert just before the trailing
 * block. Undo and redo go through the base class and move _LoadIndex with them, while _LoadCount
 * counts only loads fetched through the delegate.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Threading;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation
{
    internal class IncrementalLoadableObservableCollectionWithTrailingAndLeadingItems<T> : IncrementalLoadableObservableCollection<T>
    {
        public IncrementalLoadableObservableCollectionWithTrailingAndLeadingItems(IReadOnlyList<T> leadingItems, IReadOnlyList<T> trailingItems, ObservableCollection<T> mutableCollection, LoadMoreItemsDelegate itemDelegate)
            : base(mutableCollection, itemDelegate)
        {
            var emptyList = new List<T>().AsReadOnly();
            LeadingItems = leadingItems ?? emptyList;
            TrailingItems = trailingItems ?? emptyList;
            // Cached once, so the trailing block is assumed to stay this size at the end of the
            // collection.
            _AmountOfTrailingItems = TrailingItems.Count;
        }
        
        public override void UndoLastIncrementalLoad()
        {
            base.UndoLastIncrementalLoad();
            _LoadIndex--;
        }
        
        public override async Task PerformIncrementalLoad(CancellationToken? token)
        {
            IList<T> newItems;
            bool isLoading;
            // Replaying undone items comes first, so the delegate is not called while redo items
            // remain.
            if (CheckCanDoIncrementalLoadFromRedoStack())
            {
                newItems = PopLastRedoItems();
                CanPerformIncrementalLoad = CheckCanDoIncrementalLoadFromRedoStack();

                isLoading = false;
            }
            else
            {
                var result = await ItemDelegate().ConfigureAwait(false);
                newItems = result.Items;
                // A null CanLoadMoreItems counts as false and stops further loads.
                CanPerformIncrementalLoad = result.CanLoadMoreItems.GetValueOrDefault();

                isLoading = true;
            }

            MutableCollection.ExecuteAsWriter(resource =>
            {
                // Only a collection that has never loaded gets the leading and trailing items
                // written around the batch.
                if (_LoadIndex == 0 && _LoadCount == 0)
                {
                    var newItemsWithStartAndEnd = LeadingItems.Concat(newItems).Concat(TrailingItems).ToList();
                    foreach(var newItem in newItemsWithStartAndEnd)
                    {
                        resource.Add(newItem);
                    }
                }
                else
                {
                    // For example, with 2 leading items, 1 trailing item and a first batch of 3,
                    // Count is 6 and index is 5; a second batch of 2 goes to positions 5 and 6,
                    // and the trailing item ends up at 7.
                    var index = resource.Count - _AmountOfTrailingItems;  // First item of the trailing Items
                    foreach (var newItem in newItems)
                    {
                        resource.Insert(index, newItem);
                        index++;
                    }
                }
            });
                
                
            // Recorded after the write, so the base class can later undo exactly this batch.
            PushLastUndoItems(newItems);
            CanUndoLastIncrementalLoad = CheckCanUndoLastIncrementalLoad();

            _LoadIndex++;

            // Replayed redo batches move _LoadIndex but leave _LoadCount alone.
            if (isLoading)
                _LoadCount++;
        }

        private readonly int _AmountOfTrailingItems;
        public IReadOnlyList<T> LeadingItems { get; }
        public IReadOnlyList<T> TrailingItems { get; }
        
        private uint _LoadIndex;
        private uint _LoadCount;
    }
}
