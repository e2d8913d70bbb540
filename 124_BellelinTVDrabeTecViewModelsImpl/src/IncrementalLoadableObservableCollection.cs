using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.ObserverPattern;
using Bellelin.Core.Threading;
using Bellelin.TV.DrabeTec.ViewModels.API;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation;

/// <summary>
/// Read-only view over a mutable collection that grows one page at a time. Each load is recorded so
/// it can be undone, and undone pages are replayed before the delegate is asked again.
/// </summary>
public class IncrementalLoadableObservableCollection<T>: BaseNotifyPropertyChanged, IIncrementalLoadableObservableCollection<T>, IList<T>, IList, IReadOnlyList<T>, INotifyCollectionChanged
{
	#region Constructors

	public IncrementalLoadableObservableCollection(ObservableCollection<T> mutableCollection, LoadMoreItemsDelegate itemDelegate)
	{
		// Writes go through the lock wrapper; reads go through the read-only view built over the
		// same instance.
		MutableCollection = new MultiReadSingleWriteLockable<ObservableCollection<T>>(mutableCollection) ?? throw new ArgumentNullException(nameof(mutableCollection));
		ItemDelegate = itemDelegate ?? throw new ArgumentNullException(nameof(itemDelegate));

		// Change notifications from the wrapped collection are re-raised with this object as the
		// sender.
		_BackingCollection = new ReadOnlyObservableCollection<T>(mutableCollection);
		((INotifyPropertyChanged)_BackingCollection).PropertyChanged += BackingCollectionPropertyChanged;
		((INotifyCollectionChanged)_BackingCollection).CollectionChanged += BackingCollectionChanged;
	}

	#endregion

	#region Public delegates

	/// <summary>
	/// Represents the method with you use to determine what items to load in the <see cref="IncrementalLoadableObservableCollection{T}"/>
	/// </summary>
	public delegate Task<LoadMoreItemsResult<T>> LoadMoreItemsDelegate();

	#endregion

	#region Protected members

	protected MultiReadSingleWriteLockable<ObservableCollection<T>> MutableCollection { get; }
	protected LoadMoreItemsDelegate ItemDelegate { get; set; }

	#endregion

	#region Implementation of IIncrementalLoadableObservableCollection<T>.

	/// <summary>
	/// Loads the next items, taken from the previously undone loads or else requested through <see cref="ItemDelegate"/>,
	///  into the current <see cref="IncrementalLoadableObservableCollection{T}"/>.
	/// </summary>
	/// <param name="token">The token to cancel the incremental load.</param>
	/// <returns>The task that performs the incremental load.</returns>
	public virtual async Task PerformIncrementalLoad(CancellationToken? token)
	{
		IList<T> newItems;
		// An undone page is replayed in preference to fetching; the delegate is called only when
		// there is nothing left to redo.
		if (CheckCanDoIncrementalLoadFromRedoStack())
		{
			newItems = PopLastRedoItems();
			// The flag stays true while redo pages remain, even if the last fetch reported no more
			// items.
			CanPerformIncrementalLoad = CheckCanDoIncrementalLoadFromRedoStack() || _SourceCanLoadMoreItems;
		}
		else
		{
			var incrementalLoadResult = await ItemDelegate();
			// Cancellation is checked only after the fetch returns, so a cancelled load still
			// calls the delegate but adds nothing.
			token?.ThrowIfCancellationRequested();
			newItems = incrementalLoadResult.Items;
			// A null CanLoadMoreItems counts as no more items.
			_SourceCanLoadMoreItems = incrementalLoadResult.CanLoadMoreItems == true;
			CanPerformIncrementalLoad = _SourceCanLoadMoreItems;
		}
		
		// The page is pushed onto the undo stack even when it is empty, so a later undo may remove
		// nothing.
		PushLastUndoItems(newItems);
		CanUndoLastIncrementalLoad = CheckCanUndoLastIncrementalLoad();
		
		MutableCollection.ExecuteAsWriter(resource =>
		{
			foreach (var item in newItems)
			{
				resource.Add(item);
			}
		});
	}
	
	/// <summary>
	/// Undoes the last incremental load performed on <see cref="IncrementalLoadableObservableCollection{T}"/>.
	///  Meaning that the set amount of items from the last <see cref="PerformIncrementalLoad"/> call are removed.
	/// </summary>
	public virtual void UndoLastIncrementalLoad()
	{
		// With nothing to undo this gets an empty list, and that empty page is still pushed onto
		// the redo stack, so a later load replays it.
		var oldItems = PopLastUndoItems();
		PushLastRedoItems(oldItems);
		
		CanUndoLastIncrementalLoad = CheckCanUndoLastIncrementalLoad();
		CanPerformIncrementalLoad = CheckCanDoIncrementalLoadFromRedoStack() || _SourceCanLoadMoreItems;

		// Items are removed by value, so a duplicate that was added earlier is removed in place of
		// the page's own copy.
		MutableCollection.ExecuteAsWriter((resource) =>
		{
			foreach (var item in oldItems)
			{
				resource.Remove(item);
			}
		});
	}
	
	public void Clear()
	{
		// The undo and redo stacks are left untouched, so a later undo or redo can refer to items
		// that are no longer in the list.
		MutableCollection.ExecuteAsWriter((resource) =>
		{
			resource.Clear();
		});
	}

	/// <summary>
	/// Returns an empty list, not an exception, when the stack is empty.
	/// </summary>
	protected IList<T> PopLastUndoItems()
	{
		if (!CheckCanUndoLastIncrementalLoad())
			return new List<T>();
		return _UndoStack.Pop();
	}

	protected void PushLastUndoItems(IList<T> items)
	{
		_UndoStack.Push(items);
	}

	protected IList<T> PopLastRedoItems()
	{
		if (!CheckCanDoIncrementalLoadFromRedoStack())
			return new List<T>();
		return _RedoStack.Pop();
	}

	protected void PushLastRedoItems(IList<T> items)
	{
		_RedoStack.Push(items);
	}

	protected bool CheckCanUndoLastIncrementalLoad()
	{
		return (_UndoStack.Count != 0);
	}
	protected bool CheckCanDoIncrementalLoadFromRedoStack()
	{
		return (_RedoStack.Count != 0);
	}

	public virtual bool CanPerformIncrementalLoad {
		get { return _CanPerformIncrementalLoad; }
		set { SetValue(ref _CanPerformIncrementalLoad, value, nameof(CanPerformIncrementalLoad)); }
	}

	public virtual bool CanUndoLastIncrementalLoad {
		get { return _CanUndoLastIncrementalLoad; }
		set { SetValue(ref _CanUndoLastIncrementalLoad, value, nameof(CanUndoLastIncrementalLoad)); }
	}

	/// <inheritdoc/>>
	Task IIncrementalLoadableObservableCollection<T>.PerformIncrementalLoad(CancellationToken? token)
	{
		return PerformIncrementalLoad(token);
	}

	/// <inheritdoc/>>
	void IIncrementalLoadableObservableCollection<T>.UndoLastIncrementalLoad()
	{
		UndoLastIncrementalLoad();
	}

	/// <inheritdoc/>>
	bool IIncrementalLoadableObservableCollection<T>.CanPerformIncrementalLoad => CanPerformIncrementalLoad;

	/// <inheritdoc/>>
	bool IIncrementalLoadableObservableCollection<T>.CanUndoLastIncrementalLoad => CanUndoLastIncrementalLoad;

	/// <summary>
	/// Each entry is one page, so undo and redo work at page granularity.
	/// </summary>
	private readonly Stack<IList<T>> _UndoStack = new Stack<IList<T>>();
	private readonly Stack<IList<T>> _RedoStack = new Stack<IList<T>>();
	
	#region Backing field

	private bool _CanPerformIncrementalLoad;
	private bool _CanUndoLastIncrementalLoad;
	private bool _SourceCanLoadMoreItems;
	#endregion

	#endregion

	#region Implementation of IReadOnlyCollection<T>

	/// <inheritdoc/>>
	public IEnumerator<T> GetEnumerator()
	{
		return _BackingCollection.GetEnumerator();
	}

	/// <inheritdoc/>>
	IEnumerator System.Collections.IEnumerable.GetEnumerator()
	{
		return ((IEnumerable)_BackingCollection).GetEnumerator();
	}

	// In order to cover for a broad set of potential calls on this interface or TryCast projections, the below can be
	// implemented but should probably aggregate the behaviors defined in both IReadOnlyCollection<T> and IReadOnlyList<T>
	// In this case we will:
	// 1) cast the _backingCollection as a the desired base type
	// 2) call the named member
	// 2a) ...-> if we are implementing/transforming from an IReadOnlyCollection<T> to an IReadOnlyList<T> (or vice versa) we will need to transform the method call
	//
	// The below will generally give us:
	// 1) Hints in VS as to what methods will be implemented
	// 2) Enough surface area to TryCast as any of the framework interfaces WRT systemic <T> collection bases

	#region IList Members

	/// <inheritdoc/>>
	public void Add(T item)
	{
		((ICollection<T>)_BackingCollection).Add(item);
	}

	/// <inheritdoc/>>
	public int Add(object value)
	{
		return ((IList)_BackingCollection).Add(value);
	}

	/// <inheritdoc/>>
	void IList.Clear()
	{
		((IList)_BackingCollection).Clear();
	}

	/// <inheritdoc/>>
	public bool Contains(object value)
	{
		return ((IList)_BackingCollection).Contains(value);
	}

	/// <inheritdoc/>>
	public int IndexOf(object value)
	{
		return ((IList)_BackingCollection).IndexOf(value);
	}

	/// <inheritdoc/>>
	public void Insert(int index, object value)
	{
		((IList)_BackingCollection).Insert(index, value);
	}

	/// <inheritdoc/>>
	public void Remove(object value)
	{
		((IList)_BackingCollection).Remove(value);
	}

	/// <inheritdoc/>>
	void IList.RemoveAt(int index)
	{
		((IList)_BackingCollection).RemoveAt(index);
	}

	/// <inheritdoc/>>
	public bool IsFixedSize
	{
		get { return ((IList)_BackingCollection).IsFixedSize; }
	}

	/// <inheritdoc/>>
	object IList.this[int index]
	{
		get => ((IList)_BackingCollection)[index];
		set => ((IList)_BackingCollection)[index] = value;
	}

	#endregion
	#region ICollection Members

	/// <inheritdoc/>>
	void ICollection<T>.Clear()
	{
		((ICollection<T>)_BackingCollection).Clear();
	}

	/// <inheritdoc/>>
	public bool Contains(T item)
	{
		return _BackingCollection.Contains(item);
	}

	/// <inheritdoc/>>
	public void CopyTo(T[] array, int arrayIndex)
	{
		_BackingCollection.CopyTo(array, arrayIndex);
	}

	/// <inheritdoc/>>
	public bool Remove(T item)
	{
		return ((ICollection<T>)_BackingCollection).Remove(item);
	}

	/// <inheritdoc/>>
	public void CopyTo(Array array, int index)
	{
		((ICollection)_BackingCollection).CopyTo(array, index);
	}

	/// <inheritdoc/>>
	public int Count
	{
		get { return _BackingCollection.Count; }
	}

	/// <inheritdoc/>>
	public bool IsSynchronized
	{
		get { return ((ICollection)_BackingCollection).IsSynchronized; }
	}

	/// <inheritdoc/>>
	public object SyncRoot
	{
		get { return ((ICollection)_BackingCollection).SyncRoot; }
	}

	/// <inheritdoc/>>
	public bool IsReadOnly
	{
		get { return ((ICollection<T>)_BackingCollection).IsReadOnly; }
	}

	#endregion
	#endregion

	#region Implementation and subscription to INotifyCollectionChanged

	/// <inheritdoc/>>
	public event NotifyCollectionChangedEventHandler CollectionChanged;

	#endregion
	#region Backing Collection
	// Keep a reference to the authoritative collection

	#region Constructors

	private readonly ReadOnlyObservableCollection<T> _BackingCollection;

	#endregion
	// Property display, indexer and enumerator will operate off the actual
	// backing store, this allows consumers to change the backing store
	// while staying away from the mutation methods

	#region Event handlers

	private void BackingCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
	{
		CollectionChanged?.Invoke(this, e);
	}

	private void BackingCollectionPropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		base.RaisePropertyChanged(e);
	}
	#endregion

	#endregion

	#region Implementation of Ilist<T>

	#region IList<T>
	/// <inheritdoc/>>
	public int IndexOf(T item)
	{
		return _BackingCollection.IndexOf(item);
	}
	/// <inheritdoc/>>
	public void Insert(int index, T item)
	{
		((IList<T>)_BackingCollection).Insert(index, item);
	}

	/// <inheritdoc/>>
	void IList<T>.RemoveAt(int index)
	{
		((IList<T>)_BackingCollection).RemoveAt(index);
	}

	/// <inheritdoc/>>
	public T this[int index]
	{
		get => ((IList<T>)_BackingCollection)[index];
		set => ((IList<T>)_BackingCollection)[index] = value;
	}
	#endregion

	#endregion
}

/// <summary>
/// Items is the fetched page; CanLoadMoreItems null counts as false.
/// </summary>
public struct LoadMoreItemsResult<T>
{
	public IList<T> Items { get; set; }
	public bool? CanLoadMoreItems { get; set; }
}
