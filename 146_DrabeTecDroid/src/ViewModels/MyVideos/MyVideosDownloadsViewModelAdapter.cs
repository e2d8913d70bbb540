/*
 * Bridges a shared download-requests view model to Android LiveData for a downloads list screen.
 * It listens to the parent my-videos view model, its download-requests view model, the collection
 * of VOD download requests, each item, each request's status stream and each transfer's progress.
 * Every one of those notifications funnels into a single debounced refresh that converts the
 * current requests into UI items and posts them to Downloads. Listeners are detached in
 * OnViewPaused and reattached in OnViewResumed, with status subscriptions kept by request
 * identifier so they can be disposed together. Loading state and parental unlock results are
 * forwarded as LiveData, and download errors are only logged.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Android.Util;
using AndroidX.Lifecycle;
using Java.Util;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Downloads;
using Bellelin.Core.Collections;
using Bellelin.Core.Serialization;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.Model;
using Bellelin.TV.DrabeTec.ViewModels.API.MyVideos;
using Bellelin.TV.DrabeTec.ViewModels.DownloadToGo;
using Bellelin.TV.DrabeTec.ViewModels.VOD;
using Bellelin.TV.VodService.Api.Model;
using DrabeTec.Droid.Adapters;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Droid.Utils;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using CCError = Bellelin.TV.DrabeTec.ViewModels.API.Error;

namespace DrabeTec.Droid.ViewModels.MyVideos
{
    public sealed class MyVideosDownloadsViewModelAdapter : MyVideosDownloadsViewModel
    {
        /// <summary>
        /// Passed as the screen name when a click with a null id is reported as not executable.
        /// </summary>
        private const string _ScreenName = nameof(MyVideosDownloadsViewModelAdapter);

        /// <summary>
        /// Holds an ArrayList of UI download items, and is replaced as a whole on every debounced
        /// refresh.
        /// </summary>
        private readonly MutableLiveData _Downloads = new MutableLiveData();
        private readonly MutableLiveData _ParentalBlockSuccessfullyUnlocked = new MutableLiveData();
        /// <summary>
        /// Receives the boolean IsLoadingDownloadRequests value each time that property is reported
        /// as changed.
        /// </summary>
        private readonly MutableLiveData _AreDownloadsLoading = new MutableLiveData();
        private readonly IExceptionReportingService _ExceptionReportingService;

        private readonly INavigationService _NavigationService;
        private readonly IMyVideosViewModel _CCMyVideosViewModel;
        private readonly ISerializer<VodIdentifier, string> _VodIdentifierSerializer;
        private readonly IParentalControlManagingService _ParentalControlManagingService;
        private IDownloadRequestsViewModel _CCDownloadRequestsViewModel;
        /// <summary>
        /// Starts as an empty collection rather than null, so the first real collection differs by
        /// reference in the setter, and the listener helpers can run before any collection arrives.
        /// </summary>
        private ReadOnlyObservableCollection<IVodDownloadRequest> _VODDownloadItems = new ReadOnlyObservableCollection<IVodDownloadRequest>(new ObservableCollection<IVodDownloadRequest>());

        /// <summary>
        /// One helper is shared by every refresh trigger, so bursts of item, status and collection
        /// changes collapse into fewer posts.
        /// </summary>
        private readonly DebounceHelper _PostToUIDebounceHelper = new DebounceHelper();

        /// <summary>
        /// Maps each download request identifier to its status subscription; TryAdd does not
        /// overwrite, so only the first subscription for a given identifier is recorded.
        /// </summary>
        private readonly IConcurrentDictionary<VodDownloadRequestIdentifier, IDisposable> _StatusObserverDisposables = new ThreadSafeDictionary<VodDownloadRequestIdentifier, IDisposable>();

        public MyVideosDownloadsViewModelAdapter(INavigationService navigationService, IMyVideosViewModel myVideosViewModel, ISerializer<VodIdentifier, string> vodIdentifierSerializer, IExceptionReportingService exceptionReportingService, IParentalControlManagingService parentalControlManagingService)
        {
            _ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
            _ParentalControlManagingService = parentalControlManagingService ?? throw new ArgumentNullException(nameof(parentalControlManagingService));
            _NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            _CCMyVideosViewModel = myVideosViewModel ?? throw new ArgumentNullException(nameof(myVideosViewModel));
            _CCMyVideosViewModel.PropertyChanged += MyVideosViewModelPropertyChanged;
            _VodIdentifierSerializer = vodIdentifierSerializer ?? throw new ArgumentNullException(nameof(vodIdentifierSerializer));

            // DownloadRequestsViewModel may be null at construction; the pause and resume paths
            // then skip it.
            _CCDownloadRequestsViewModel = _CCMyVideosViewModel.DownloadRequestsViewModel;
            if (_CCDownloadRequestsViewModel != null)
            {
                _CCDownloadRequestsViewModel.PropertyChanged += DownloadsViewModelPropertyChanged;
                // Assigning through the setter attaches the item listeners and schedules the first
                // post of the list.
                VODDownloadItems = _CCDownloadRequestsViewModel.VodDownloadRequests;
            }
        }

        /// <summary>
        /// Detaches in roughly the reverse order of OnViewResumed, and disposes and forgets every
        /// status subscription while the view is paused.
        /// </summary>
        public override void OnViewPaused()
        {
            _CCMyVideosViewModel.PropertyChanged -= MyVideosViewModelPropertyChanged;
            if (_CCDownloadRequestsViewModel != null)
                _CCDownloadRequestsViewModel.PropertyChanged -= DownloadsViewModelPropertyChanged;
          
            RemoveListenersFromVodDownloadRequests();
            
            // The pattern match both handles a null view model and reaches the CollectionChanged
            // event, which is exposed only through INotifyCollectionChanged.
            if (_CCDownloadRequestsViewModel?.Errors is INotifyCollectionChanged errors)
            {
                errors.CollectionChanged -= DownloadRequestsViewModelErrorCollectionChanged;
            }
            base.OnViewPaused();
        }

        public override void OnViewResumed()
        {
            _CCMyVideosViewModel.PropertyChanged += MyVideosViewModelPropertyChanged;
            if (_CCDownloadRequestsViewModel != null)
                _CCDownloadRequestsViewModel.PropertyChanged += DownloadsViewModelPropertyChanged;

            // Status subscriptions are created again here, because pausing cleared the identifier
            // map.
            AddListenersToVodDownloadRequests();
            
            if (_CCDownloadRequestsViewModel?.Errors is INotifyCollectionChanged errors)
            {
                errors.CollectionChanged += DownloadRequestsViewModelErrorCollectionChanged;
            }
            base.OnViewResumed();
        }

        public override LiveData AreDownloadsLoading => _AreDownloadsLoading;
        public override LiveData Downloads => _Downloads;
        public override LiveData ParentalBlockSuccessfullyUnlocked => _ParentalBlockSuccessfullyUnlocked;

        /// <summary>
        /// Setter only. The reference check skips a needless teardown and rebuild when the same
        /// collection instance is reported again. Listeners come off the old collection before the
        /// swap and go onto the new one after it, then a refresh is scheduled.
        /// </summary>
        private ReadOnlyObservableCollection<IVodDownloadRequest> VODDownloadItems
        {
            set
            {
                if (_VODDownloadItems == value)
                {
                    return;
                }
                
                RemoveListenersFromVodDownloadRequests();

                _VODDownloadItems = value;
                
                AddListenersToVodDownloadRequests();
                
                DebouncedPostVODDownloadItems();
            }
        }
     
        /// <summary>
        /// Reacts only when the download-requests view model instance is replaced, moving the
        /// property handler from the old instance to the new one.
        /// </summary>
        private void MyVideosViewModelPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            if (eventArgs.PropertyName != nameof(_CCMyVideosViewModel.DownloadRequestsViewModel))
            {
                return;
            }

            if (_CCDownloadRequestsViewModel != null)
            {
                _CCDownloadRequestsViewModel.PropertyChanged -= DownloadsViewModelPropertyChanged;
            }
            _CCDownloadRequestsViewModel = _CCMyVideosViewModel.DownloadRequestsViewModel;
            _CCDownloadRequestsViewModel.PropertyChanged += DownloadsViewModelPropertyChanged;
        }

        private void DownloadsViewModelPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            switch (eventArgs.PropertyName)
            {
                case nameof(IDownloadRequestsViewModel.IsLoadingDownloadRequests):
                    // Reads the current value from the view model, since the event arguments carry
                    // only the property name.
                    _AreDownloadsLoading.PostValue(_CCDownloadRequestsViewModel.IsLoadingDownloadRequests);
                    break;
                case nameof(IDownloadRequestsViewModel.VodDownloadRequests):
                    // Goes through the setter, so listeners move to the new collection only if the
                    // instance actually changed.
                    VODDownloadItems = _CCDownloadRequestsViewModel.VodDownloadRequests; 
                    break;
            }
        }

        private void VODDownloadItemsCollectionChangedEvent(object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {
            DebouncedPostVODDownloadItems();
        }
        
        private void DownloadRequestsViewModelErrorCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Takes the last element as the one just added. An empty list or a last element that
            // is not an IError ends the handler without logging.
            if (_CCDownloadRequestsViewModel.Errors.LastOrDefault() is not CCError.IError error)
            {
                return;
            }
            
            Log.Error(nameof(DownloadRequestsViewModelErrorCollectionChanged), $"List of errors for the download requests ViewModel received a new member with {error}");
        }
        private void VODDownloadItemPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            DebouncedPostVODDownloadItems();
        }

        /// <summary>
        /// Starts the load without awaiting it, so the returned task's outcome is not observed
        /// here; the error collection is hooked first so failures raised during loading are logged.
        /// </summary>
        public override void LoadDownloads()
        {
            if (_CCDownloadRequestsViewModel.Errors is INotifyCollectionChanged errors)
            {
                errors.CollectionChanged += DownloadRequestsViewModelErrorCollectionChanged;
            }
            _ = _CCDownloadRequestsViewModel.LoadData();
        }

        public override void DownloadItemClicked(string itemId)
        {
            // A null id shows an invalid-id dialog and reports the call to the exception service
            // instead of navigating.
            if (itemId == null)
            {
                ShowDialogError(ErrorType.IdInvalid);
                _ExceptionReportingService.LogCantExecute(_ScreenName, nameof(DownloadItemClicked));
                return;
            }
            
            // Hands the raw item id to the player as a downloaded item.
            _NavigationService.StartActivityPlayer(itemId, PlayerDataType.Download, null);
        }


        /// <summary>
        /// Each trigger schedules the same work through the helper with 500 as its interval, and
        /// the work always rebuilds the list from the current VodDownloadRequests instead of
        /// applying deltas.
        /// </summary>
        private void DebouncedPostVODDownloadItems()
        {
            _PostToUIDebounceHelper.DebounceAsync(cancellationToken =>
            {
                // Wraps every request in an adapter that uses the identifier serializer; three
                // requests yield an array of three adapters.
                var convertedRepository = _CCDownloadRequestsViewModel.VodDownloadRequests
                    ?.Select(vodDlItem => new CCVMVODDownloadRequestToUIDownloadItemAdapter(vodDlItem, _VodIdentifierSerializer))
                    .ToArray();
             
                // A null or empty source posts an empty ArrayList, so observers never receive null
                // from a refresh.
                if (convertedRepository is { Length: > 0 })
                {
                    // LiveData.PostValue may be called from a background thread and delivers the
                    // value on the main thread.
                    _Downloads.PostValue(new ArrayList(convertedRepository));
                } else
                {
                    _Downloads.PostValue(new ArrayList());
                }
                
                return Task.CompletedTask;
            }, 500);
        }
        /// <summary>
        /// Intentionally does nothing when visibility changes.
        /// </summary>
        public override void OnHiddenChanged(bool hidden){}

        public override void UnlockParentalBlock(string pin)
        {
            // Fire-and-forget; the result reaches the UI only through
            // ParentalBlockSuccessfullyUnlocked.
            _ = UnlockParentalBlockAsync(pin);
        }
        
        private async Task UnlockParentalBlockAsync(string pin)
        {
            // ConfigureAwait(false) can resume off the UI thread, which PostValue tolerates.
            var result = await _ParentalControlManagingService.DisableParentalControlTemporarilyIfNeeded(pin).ConfigureAwait(false);
            _ParentalBlockSuccessfullyUnlocked.PostValue(result);
        }
        
        private void AddListenersToVodDownloadRequests()
        {
            // ReadOnlyObservableCollection implements INotifyCollectionChanged explicitly, so the
            // cast is needed to reach its event; a collection without it gets no listeners at all.
            if (_VODDownloadItems is not INotifyCollectionChanged collectionChanged)
            {
                return;
            }

            collectionChanged.CollectionChanged += VODDownloadItemsCollectionChangedEvent;
            foreach (var dlItem in _VODDownloadItems)
            {
                dlItem.PropertyChanged += VODDownloadItemPropertyChanged;
                
                // An item without a download request still gets its property handler but no status
                // subscription.
                if (dlItem.VodDownloadRequest is not { } dlRequest)
                {
                    continue;
                }

                // Copied into a local for each iteration, so the completion callback disposes the
                // subscription of its own request.
                var downloadIdentifier = dlRequest.Identifier;
                var observer = new Bellelin.Core.Observer.Observer<DownloadRequestStatus>(
                    DownloadRequestStatusOnNext,
                    () => {
                        // On completion the list is refreshed once more and the request's own
                        // subscription is looked up and disposed.
                        DebouncedPostVODDownloadItems();

                        _StatusObserverDisposables.TryGetValue(downloadIdentifier, out IDisposable disposable);
                        disposable?.Dispose();
                    },
                    DownloadRequestStatusOnError);
        
                IDisposable asynchronousStateDisposable = dlRequest.Status.Subscribe(observer);
                _StatusObserverDisposables.TryAdd(downloadIdentifier, asynchronousStateDisposable);

                // Transfer progress changes also feed the refresh, so progress updates reach the
                // UI without a status change.
                if (dlRequest.Download?.MediaTransfer?.TransferProgress is { } transferProgress)
                {
                    transferProgress.PropertyChanged += VODDownloadItemPropertyChanged;
                }
            }
        }
        
        private void RemoveListenersFromVodDownloadRequests()
        {
            // Uses the same cast as AddListenersToVodDownloadRequests, so listeners are removed
            // from exactly the kind of collection they were added to.
            if (_VODDownloadItems is not INotifyCollectionChanged collectionChanged)
            {
                return;
            }
            
            collectionChanged.CollectionChanged -= VODDownloadItemsCollectionChangedEvent;

            // Disposes every tracked status subscription and clears the map, so a later
            // AddListenersToVodDownloadRequests starts with no stale entries.
            foreach (var disposable in _StatusObserverDisposables.Values)
            {
                disposable.Dispose();
            }
            _StatusObserverDisposables.Clear();

            foreach (var dlItem in _VODDownloadItems)
            {
                dlItem.PropertyChanged -= VODDownloadItemPropertyChanged;

                // The null-conditional chain skips items whose request, download or transfer is
                // missing.
                if (dlItem.VodDownloadRequest?.Download?.MediaTransfer?.TransferProgress != null)
                {
                    dlItem.VodDownloadRequest.Download.MediaTransfer.TransferProgress.PropertyChanged -= VODDownloadItemPropertyChanged;
                }
            }
        }

        private void DownloadRequestStatusOnNext(DownloadRequestStatus downloadRequestStatus)
        {
            DebouncedPostVODDownloadItems();
        }

        /// <summary>
        /// Status errors are only logged and do not trigger a refresh.
        /// </summary>
        private void DownloadRequestStatusOnError(Exception exception)
        {
            Log.Error("DownloadRequest", $"Download status request resulted in an error: {exception}");
        }
    }
}
