using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;

namespace Bellelin.TV.DrabeTec.ViewModels.API.ContinueWatching
{
	/// <summary>
	/// An interface defining the contract of a ViewModel instance that can provide all resources currently being watched by the user based on persisted resume point marks - also called 'Continue Watching' items.
	/// </summary>
	public interface IContinueWatchingViewModel : INotifyPropertyChanged, IViewModel
	{
		/// <summary>
		/// Returns the Continue Watching resources that are being watched by the user based on persisted resume point marks.
		/// </summary>
		ReadOnlyObservableCollection<IContinueWatchable> ContinueWatchingItems { get; }

		/// <summary>
		/// Returns whether collection of Continue Watching resources is currently being loaded in its entirety. An incremental load is not taken into account, as the flag is controlled by the LoadData() function.
		/// </summary>
		bool IsLoadingContinueWatchingItems { get; }

		/// <summary>
		/// Loads all the Continue Watching resources that are being watched by the user (in their entirety).
		/// </summary>
		/// <param name="token">An optional cancellation token.</param>
		/// <returns>An awaitable operation.</returns>
		Task LoadData(CancellationToken? token = null);

		/// <summary>
		/// Gets the errors occurred when attempting to load data.
		/// </summary>
		ReadOnlyObservableCollection<IError> Errors { get; }
	}
}
