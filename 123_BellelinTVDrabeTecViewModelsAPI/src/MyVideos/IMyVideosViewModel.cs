using Bellelin.TV.DrabeTec.ViewModels.API.ContinueWatching;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;
using Bellelin.TV.DrabeTec.ViewModels.DownloadToGo;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.MyVideos
{
    /// <summary>
    /// My Videos screen; download and continue-watching content are handled by child view models.
    /// </summary>
    public interface IMyVideosViewModel : INotifyPropertyChanged, IViewModel
    {

		/// <summary>
		/// ViewModel for the content of menu download-to-go
		/// </summary>
		IDownloadRequestsViewModel DownloadRequestsViewModel { get; }

		/// <summary>
		/// ViewModel for the content of menu continue-watching
		/// </summary>
		IContinueWatchingViewModel ContinueWatchingViewModel { get; }

		/// <summary>
		/// Items of the Continue Watching Menu
		/// </summary>
		[Obsolete("12/10/2022 : Use ContinueWatchingViewModel.ContinueWatchingItems instead.")]
		ReadOnlyObservableCollection<IContinueWatchable> ContinueWatchingItems { get; }

        /// <summary>
        /// Items of the Available Tab in the Recordings Menu
        /// </summary>
        ReadOnlyObservableCollection<IRecording> AvailableRecordings { get; }

        /// <summary>
        /// Items of the Scheduled Tab in the Recordings Menu
        /// </summary>
        ReadOnlyObservableCollection<IRecording> ScheduledRecordings { get; }

        /// <summary>
        /// Loads the recording tabs, each with its own loading flag.
        /// </summary>
        Task LoadData(CancellationToken? token = null);
        bool IsLoadingAvailableRecordings { get; }
        bool IsLoadingScheduledRecordings { get; }
		/// <summary>
		/// The continue-watching flag is obsolete together with ContinueWatchingItems; use
		/// ContinueWatchingViewModel.
		/// </summary>
		[Obsolete("12/10/2022 : Use ContinueWatchingViewModel.ContinueWatchingItems instead.")]
		bool IsLoadingContinueWatchingItems { get; }
		/// <summary>
		/// Read-only errors collected across all tabs.
		/// </summary>
		ReadOnlyObservableCollection<IError> Errors { get; }
    }
}
