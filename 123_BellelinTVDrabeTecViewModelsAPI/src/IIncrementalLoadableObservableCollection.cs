using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

#if UWP
using Windows.UI.Xaml.Data;
#endif

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// A datasource for use in lists that can be incrementally loaded with many records. Useful for cases where the data does not have to be shared between view models / controls.
	/// </summary>
	public interface IIncrementalLoadableObservableCollection<T> : IReadOnlyCollection<T>,INotifyCollectionChanged,INotifyPropertyChanged
	{
		/// <summary>
		/// Instructs the collection to load the next increment of records.
		/// </summary>
		Task PerformIncrementalLoad(CancellationToken? token);

		/// <summary>
		/// Undoes the last incremental load of the collection.
		/// </summary>
		void UndoLastIncrementalLoad();

		/// <summary>
		/// Returns if we can load more data (note: this value is not bubbled up to other listeners).
		/// </summary>
		bool CanPerformIncrementalLoad { get; }

		/// <summary>
		/// Returns if we can undo the last incremental load in the collection.
		/// </summary>
		bool CanUndoLastIncrementalLoad { get; }
	}
}
