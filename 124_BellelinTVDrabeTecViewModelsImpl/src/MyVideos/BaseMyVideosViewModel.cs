using Bellelin.Core.ObserverPattern;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.ContinueWatching;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.MyVideos;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;
using Bellelin.TV.DrabeTec.ViewModels.DownloadToGo;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.MyVideos
{
    /// <summary>
    /// Subclasses fill the recording lists, loading flags, child view models and errors through the
    /// protected setters, and the explicit interface members expose them to views as read-only.
    /// </summary>
    public abstract class BaseMyVideosViewModel : BaseNotifyPropertyChanged, IMyVideosViewModel
    {
        private IDownloadRequestsViewModel _DownloadRequestsViewModel;
        protected virtual IDownloadRequestsViewModel DownloadRequestsViewModel
        {
            get => _DownloadRequestsViewModel;
            set => SetValue(ref _DownloadRequestsViewModel, value);
        }

        private IContinueWatchingViewModel _ContinueWatchingViewModel;
        protected virtual IContinueWatchingViewModel ContinueWatchingViewModel
        {
            get => _ContinueWatchingViewModel;
            set => SetValue(ref _ContinueWatchingViewModel, value);
        }

        private ReadOnlyObservableCollection<IContinueWatchable> _ContinueWatchingItems;
        protected virtual ReadOnlyObservableCollection<IContinueWatchable> ContinueWatchingItems
        {
            get => _ContinueWatchingItems;
            set => SetValue(ref _ContinueWatchingItems, value);
        }

        private ReadOnlyObservableCollection<IRecording> _AvailableRecordings;
        protected virtual ReadOnlyObservableCollection<IRecording> AvailableRecordings
        {
            get => _AvailableRecordings;
            set => SetValue(ref _AvailableRecordings, value);
        }

        private ReadOnlyObservableCollection<IRecording> _ScheduledRecordings;
        protected virtual ReadOnlyObservableCollection<IRecording> ScheduledRecordings
        {
            get => _ScheduledRecordings;
            set => SetValue(ref _ScheduledRecordings, value);
        }

        private bool _IsLoadingAvailableRecordings;
        protected virtual bool IsLoadingAvailableRecordings
        {
            get => _IsLoadingAvailableRecordings;
            set => SetValue(ref _IsLoadingAvailableRecordings, value);
        }

        private bool _IsLoadingScheduledRecordings;
        protected virtual bool IsLoadingScheduledRecordings
        {
            get => _IsLoadingScheduledRecordings;
            set => SetValue(ref _IsLoadingScheduledRecordings, value);
        }

        private bool _IsLoadingContinueWatchingItems;
        protected virtual bool IsLoadingContinueWatchingItems
        {
            get => _IsLoadingContinueWatchingItems;
            set => SetValue(ref _IsLoadingContinueWatchingItems, value);
        }

        private ReadOnlyObservableCollection<IError> _Errors;
        protected virtual ReadOnlyObservableCollection<IError> Errors
        {
            get => _Errors;
            set => SetValue(ref _Errors, value);
        }

        /// <summary>
        /// The token is nullable, so implementations must handle a call with no cancellation token.
        /// </summary>
        protected abstract Task LoadData(CancellationToken? token = null);

        /// <summary>
        /// Both lifecycle hooks do nothing by default; subclasses override only the ones they need.
        /// </summary>
        protected virtual void OnAppResumed() { }
        protected virtual void OnAppSuspending() { }

        #region interface mapping

        IDownloadRequestsViewModel IMyVideosViewModel.DownloadRequestsViewModel => DownloadRequestsViewModel;
        IContinueWatchingViewModel IMyVideosViewModel.ContinueWatchingViewModel => ContinueWatchingViewModel;
#pragma warning disable CS0618
        ReadOnlyObservableCollection<IContinueWatchable> IMyVideosViewModel.ContinueWatchingItems => ContinueWatchingItems;
        bool IMyVideosViewModel.IsLoadingContinueWatchingItems => IsLoadingContinueWatchingItems;
#pragma warning restore CS0618
        ReadOnlyObservableCollection<IRecording> IMyVideosViewModel.AvailableRecordings => AvailableRecordings;
        ReadOnlyObservableCollection<IRecording> IMyVideosViewModel.ScheduledRecordings => ScheduledRecordings;
        bool IMyVideosViewModel.IsLoadingAvailableRecordings => IsLoadingAvailableRecordings;
        bool IMyVideosViewModel.IsLoadingScheduledRecordings => IsLoadingScheduledRecordings;
        ReadOnlyObservableCollection<IError> IMyVideosViewModel.Errors => Errors;
        Task IMyVideosViewModel.LoadData(CancellationToken? token) => LoadData(token);

        void IViewModel.OnAppResumed() => OnAppResumed();

        void IViewModel.OnAppSuspending() => OnAppSuspending();

        #endregion
    }
}
