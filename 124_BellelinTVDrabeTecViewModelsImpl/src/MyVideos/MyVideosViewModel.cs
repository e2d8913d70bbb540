/*
 * Builds and maintains the two recording lists of a personal videos screen, available and
 * scheduled, plus a shared error list. LoadData first fetches series details and a recordings
 * context in parallel. It then loads both lists concurrently: domain recordings are wrapped in
 * adapters, a focus entry is chosen for series or grouping rows, and each broadcast is enriched
 * with the current time, parental-control visibility, watched progress and subscription context.
 * After construction, handlers for recording, series, last-viewed-position, parental-control and
 * clock events edit the lists in place, and errors from these paths and from an optional
 * continue-watching view model collect in MutableErrors. Dispose detaches the handlers that the
 * constructor and the parental-control subscription attached.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Specialized;
using Bellelin.Core;
using Bellelin.Core.Container;
using Bellelin.Core.ObserverPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus;
using Bellelin.TV.DomainModelServiceDefinition;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.ContinueWatching;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;
using Bellelin.TV.DrabeTec.ViewModels.DownloadToGo;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.TV.Core;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings;
using IRecording = Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording;
using IDomainRecording = Bellelin.TV.DomainModel.IRecording;
using IError = Bellelin.TV.DrabeTec.ViewModels.API.Error.IError;
using Recording = Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings.Recording;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.MyVideos
{
    /// <summary>
    /// Two observable recording lists and one error list are kept here. Each is exposed through a
    /// read-only wrapper that is rebuilt whenever the mutable collection behind it is replaced.
    /// </summary>
    public class MyVideosViewModel : BaseMyVideosViewModel, IDisposable
    {
        #region fields

        /// <summary>
        /// The status object currently listened to. It is replaced each time
        /// GetParentalControlStatusAndStartListeningForChanges runs, and stays null if the provider
        /// returns null.
        /// </summary>
        private IParentalControlStatus _ParentalControlStatus;
        
        /// <summary>
        /// Each provider wraps one filtered recording fetch built in the constructor. The list
        /// loads pass these providers to the operation synchronizer instead of calling the
        /// recording service directly.
        /// </summary>
        private readonly IValueProvider<IDomainModelResult<ICollection<IDomainRecording>>> _GetAvailableUserRecordingsValueProvider;
        private readonly IValueProvider<IDomainModelResult<ICollection<IDomainRecording>>> _GetScheduledUserRecordingsValueProvider;
        
        private readonly IRecordingService _RecordingService;
        private readonly IParentalControlService _ParentalControlService;
        private readonly IValueProvider<IParentalControlStatus> _ParentalControlStatusProvider;
        private readonly ISeriesDetailService _SeriesDetailService;
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;
        private readonly IReadOnlyAccountProvider _ReadonlyAccountProvider;
        private readonly ISubscriptionService _SubscriptionService;
        /// <summary>
        /// Source of the current time. Both of its events write _CurrentTime, and OnAppResumed
        /// reads it through ITimeService.
        /// </summary>
        private readonly IntervalClock _IntervalClock;

        /// <summary>
        /// Backing fields for the two lists. The constructor writes them directly; later code
        /// assigns through the properties below so that the read-only wrappers follow.
        /// </summary>
        private ObservableCollection<IRecording> _MutableAvailableRecordings;
        private ObservableCollection<IRecording> _MutableScheduledRecordings;

        /// <summary>
        /// The latest known time, handed to broadcasts when a list loads or a recording is added.
        /// It is null until a clock event or an app resume sets it, and broadcasts then receive
        /// null.
        /// </summary>
        private DateTime? _CurrentTime;

        /// <summary>
        /// One dictionary per list, handed to the operation synchronizer together with the calling
        /// method's name as key.
        /// </summary>
        private readonly Bellelin.Core.Collections.IConcurrentDictionary
            <string, Task<IDomainModelResult<ICollection<IDomainRecording>>>> _GetAvailableUserRecordingsSynchronizationContext =
                new Bellelin.Core.Collections.ThreadSafeDictionary<string, Task<IDomainModelResult<ICollection<IDomainRecording>>>>();

        private readonly Bellelin.Core.Collections.IConcurrentDictionary
            <string, Task<IDomainModelResult<ICollection<IDomainRecording>>>> _GetScheduledUserRecordingsSynchronizationContext =
                new Bellelin.Core.Collections.ThreadSafeDictionary<string, Task<IDomainModelResult<ICollection<IDomainRecording>>>>();
        #endregion
        
        public MyVideosViewModel(
            IRecordingService recordingService,
            IParentalControlService parentalControlService,
            ISeriesDetailService seriesDetailService,
            IValueProvider<IParentalControlStatus> parentalControlStatusProvider,
            ILastViewedPositionProvider lastViewedPositionProvider,
            ILastViewedPositionStorage lastViewedPositionStorage,
            IReadOnlyAccountProvider readonlyAccountProvider,
            ISubscriptionService subscriptionService,
            IntervalClock intervalClock,
            IDownloadRequestsViewModel downloadRequestsViewModel = null,
            IContinueWatchingViewModel continueWatchingViewModel = null
        )
        {
            // Every required service is checked here, so later code uses these fields without null
            // checks. Only the two child view models may be null.
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            _SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
            _ParentalControlStatusProvider = parentalControlStatusProvider ?? throw new ArgumentNullException(nameof(parentalControlStatusProvider));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _ReadonlyAccountProvider = readonlyAccountProvider ?? throw new ArgumentNullException(nameof(readonlyAccountProvider));
            _SubscriptionService = subscriptionService ?? throw new ArgumentNullException(nameof(subscriptionService));
            _IntervalClock = intervalClock ?? throw new ArgumentNullException(nameof(intervalClock));

            // Empty lists exist from the start, so the event handlers can edit them even before
            // the first load.
            _MutableAvailableRecordings = new ObservableCollection<IRecording>();
            _MutableScheduledRecordings = new ObservableCollection<IRecording>();

            DownloadRequestsViewModel = downloadRequestsViewModel;
            ContinueWatchingViewModel = continueWatchingViewModel;
            // The field initializer of MutableErrors has already run, so this wrapper is built
            // over a non-null collection. ContinueWatchingViewModelOnPropertyChanged may later
            // replace both the collection and the wrapper.
            Errors = new ReadOnlyObservableCollection<IError>(MutableErrors);

            /* Request latest parental control status for listening on changes. */
            GetParentalControlStatusAndStartListeningForChanges();

            // From here on, recording and series changes reach RecordingChanged and
            // SeriesRecordingChanged. UnsubscribeFromRecordingsNotifier in Dispose removes both
            // handlers.
            SubscribeToRecordingsNotifier();

            _LastViewedPositionStorage.LastViewedPositionChanged += LastViewedPositionStorageOnLastViewedPositionChanged;

            // Changes from the child are forwarded: its property changes are raised again under
            // this view model's names, and additions to or removals from its errors are mirrored
            // into MutableErrors.
            if (ContinueWatchingViewModel != null)
            {
                ContinueWatchingViewModel.PropertyChanged += ContinueWatchingViewModelOnPropertyChanged;
                ((INotifyCollectionChanged)ContinueWatchingViewModel.Errors).CollectionChanged += OnErrorsCollectionChanged;
            }

            // Both providers request the user's recordings sorted newest first and differ only in
            // filter. The token passed to the service is the one the synchronizer hands to the
            // provider.
            _GetAvailableUserRecordingsValueProvider = new ValueProvider<IDomainModelResult<ICollection<IDomainRecording>>>(token =>
                _RecordingService.GetUsersRecordings(RecordingsFilter.AvailableRecording, true, direction: SortDirection.Descending,
                    token: token));

            _GetScheduledUserRecordingsValueProvider = new ValueProvider<IDomainModelResult<ICollection<IDomainRecording>>>(token =>
                _RecordingService.GetUsersRecordings(RecordingsFilter.ScheduledRecording, true, direction: SortDirection.Descending,
                    token: token));

            // Both clock events only overwrite _CurrentTime. Broadcasts that are already shown
            // keep the time they were given at load.
            _IntervalClock.IntervalElapsed += _IntervalClock_IntervalElapsed;
            _IntervalClock.CurrentTimeChanged += _IntervalClock_CurrentTimeChanged;
        }

        /// <summary>
        /// Null when no continue-watching view model was injected.
        /// </summary>
        protected override ReadOnlyObservableCollection<IContinueWatchable> ContinueWatchingItems =>
            ContinueWatchingViewModel?.ContinueWatchingItems;

        /// <summary>
        /// False when there is no child view model, so nothing is reported as loading.
        /// </summary>
        protected override bool IsLoadingContinueWatchingItems => ContinueWatchingViewModel?.IsLoadingContinueWatchingItems ?? false;

        #region properties

        /// <summary>
        /// A field rather than a property, so PropagatePropertyChangedOnCollection can replace it
        /// by ref. Errors is rebuilt at the same moment.
        /// </summary>
        protected ObservableCollection<IError> MutableErrors = new ObservableCollection<IError>();
        
        /// <summary>
        /// The setter rebuilds AvailableRecordings around the new collection. Writing the backing
        /// field alone would leave the public wrapper showing the old list.
        /// </summary>
        protected ObservableCollection<IRecording> MutableAvailableRecordings
        {
            get => _MutableAvailableRecordings;
            set
            {
                _MutableAvailableRecordings = value;
                AvailableRecordings = new ReadOnlyObservableCollection<IRecording>(_MutableAvailableRecordings);
            }
        }

        /// <summary>
        /// Same pattern as the available list: the setter rebuilds ScheduledRecordings around the
        /// new collection.
        /// </summary>
        protected ObservableCollection<IRecording> MutableScheduledRecordings
        {
            get => _MutableScheduledRecordings;
            set
            {
                _MutableScheduledRecordings = value;
                ScheduledRecordings = new ReadOnlyObservableCollection<IRecording>(_MutableScheduledRecordings);
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Fetches series details and the uploading-or-available recordings, which both list
        /// conversions use as context. It then loads the scheduled and available lists and any
        /// child view models together, and completes when all of them are done.
        /// </summary>
        protected override async Task LoadData(CancellationToken? token = null)
        {
            var seriesDetailsResult = _SeriesDetailService.GetSeriesDetails();
            var recordingsResult = _RecordingService.GetUsersRecordings(RecordingsFilter.UploadingOrAvailableRecording,
                false, SortDirection.Ascending, token);

            // Once WhenAll completes, the two awaits below only read results. An exception from
            // either call is thrown from WhenAll.
            await Task.WhenAll(seriesDetailsResult, recordingsResult).ConfigureAwait(false);

            var seriesDetailsAwaited = await seriesDetailsResult;
            var recordingsAwaited = await recordingsResult;

            // Series details are checked first, so if both calls fail only the series error is
            // recorded. Either failure returns here, leaving both lists and the child view models
            // unloaded.
            if (!seriesDetailsAwaited.IsSuccessful)
            {
                MutableErrors.Add(new Error.Error("GetSeriesDetails_failed", ErrorType.Generic, new Exception(seriesDetailsAwaited.Error?.Details), null));
                return;
            }

            if (!recordingsAwaited.IsSuccessful)
            {
                MutableErrors.Add(new Error.Error("GetUsersRecordings_failed", ErrorType.Generic, new Exception(recordingsAwaited.Error?.Details), null));
                return;
            }

            var seriesContext = seriesDetailsAwaited.Result;
            var recordings = recordingsAwaited.Result;

            // Both list loads receive the same two contexts and run concurrently. Each still
            // fetches its own filtered list through its provider.
            var scheduledRecordingsTask = LoadScheduledRecordings(seriesContext, recordings, token);
            var availableRecordingsTask = LoadAvailableRecordings(seriesContext, recordings, token);
            
            var tasks = new List<Task>
            {
                scheduledRecordingsTask,
                availableRecordingsTask
            };

            // The child view models load with the same token, alongside the two lists.
            if (DownloadRequestsViewModel != null)
            {
                var downloadsTask = DownloadRequestsViewModel.LoadData(token);
                tasks.Add(downloadsTask);
            }

            if (ContinueWatchingViewModel != null)
            {
                var continueWatchingTask = ContinueWatchingViewModel.LoadData(token);
                tasks.Add(continueWatchingTask);
            }

            // Completes only when every started load has finished.
            await Task.WhenAll(tasks).ConfigureAwait(false);
        }

        /// <summary>
        /// Subscribes to the newest parental-control status. Any change in whether the feature is
        /// enabled, or in its settings, recomputes visibility for the broadcasts already shown.
        /// </summary>
        protected virtual async Task GetParentalControlStatusAndStartListeningForChanges(CancellationToken? cancellationToken = default(CancellationToken?))
        {
            // Handlers are removed from the previous status object first, so repeated calls do not
            // leave this view model attached to an old object.
            StopListeningForChangesOnParentalControlStatus();

            /* Get latest parental control status for listening on changes. */
            _ParentalControlStatus = await _ParentalControlStatusProvider.GetValue(null).ConfigureAwait(false);

            // With a null status nothing is attached, and parental-control changes are not
            // observed until this method runs again.
            if (_ParentalControlStatus != null)
            {
                _ParentalControlStatus.PropertyChanged += ParentalControlStatusOnPropertyChanged;
                _ParentalControlStatus.ParentalControlSettingsChanged += ParentalControlSettingsChanged;
            }
        }

        /// <summary>
        /// Detaches both handlers from the current status object. It is used before re-subscribing
        /// and from Dispose, and does nothing while no status is held.
        /// </summary>
        protected virtual void StopListeningForChangesOnParentalControlStatus()
        {
            if (_ParentalControlStatus == null)
            {
                return;
            }

            _ParentalControlStatus.PropertyChanged -= ParentalControlStatusOnPropertyChanged;
            _ParentalControlStatus.ParentalControlSettingsChanged -= ParentalControlSettingsChanged;
        }

        /// <summary>
        /// Only IsEnabled matters here. Changes to other status properties leave the shown items
        /// untouched.
        /// </summary>
        protected virtual void ParentalControlStatusOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            /* If an item is restricted by the parental control, visibility of the other items might change by enabling/disabling the feature. */
            if (e.PropertyName != nameof(IParentalControlStatus.IsEnabled))
            {
                return;
            }

            UpdateBroadcastsParentalControlStatus();
        }

        /// <summary>
        /// Any settings change recomputes visibility, whatever the change was.
        /// </summary>
        protected virtual void ParentalControlSettingsChanged(object sender, EventArgs eventArgs)
        {
            UpdateBroadcastsParentalControlStatus();
        }
        
        /// <summary>
        /// Takes a snapshot of the current top-level entries of both read-only lists, skips entries
        /// that are null or have no broadcast, and asks the parental-control service again for each
        /// broadcast's visibility. No cancellation is used.
        /// </summary>
        private Task UpdateBroadcastsParentalControlStatus()
        {
            var tasks = new List<Task>(2);

            // ToList copies the entries, so later edits to the observable collections do not
            // change what is processed here.
            var availableRecordingBroadcasts = ScheduledRecordings?.ToList();

            if (availableRecordingBroadcasts != null && availableRecordingBroadcasts.Any())
            {
                var availableRecordingBroadcastsTask = AddParentalControlContextToBroadcasts(
                    availableRecordingBroadcasts.Where(r => r?.Broadcast != null).Select(r => r.Broadcast).ToList(), CancellationToken.None);

                tasks.Add(availableRecordingBroadcastsTask);
            }

            var scheduledRecordingBroadcasts = AvailableRecordings?.ToList();

            if (scheduledRecordingBroadcasts != null && scheduledRecordingBroadcasts.Any())
            {
                var scheduledRecordingBroadcastsTask = AddParentalControlContextToBroadcasts(
                    scheduledRecordingBroadcasts.Where(r => r?.Broadcast != null).Select(r => r.Broadcast).ToList(), CancellationToken.None);

                tasks.Add(scheduledRecordingBroadcastsTask);
            }

            // When both lists are empty no task is added, and WhenAll over zero tasks completes at
            // once.
            return Task.WhenAll(tasks);
        }

        /// <summary>
        /// Pushes a new viewed position to the matching entries in both lists. An entry only
        /// changes if it supports watched-progress context.
        /// </summary>
        private void LastViewedPositionStorageOnLastViewedPositionChanged(object sender, LastViewedPositionChangedEventArgs eventArgs)
        {
            var scheduledRecordings = ScheduledRecordings?.ToList();
            var availableRecordings = AvailableRecordings?.ToList();

            var lastViewedPositionId = eventArgs.Id;
            // Only top-level entries are compared by Id. An episode inside a series row whose Id
            // differs from the row's is not reached by this lookup.
            var recordingOrSubItem = scheduledRecordings?.FirstOrDefault(recording => recording?.Id == lastViewedPositionId);
            if (recordingOrSubItem is ILastViewedPositionContextualizable recordingToContextualize)
            {
                recordingToContextualize.SetWatchedProgressContext(eventArgs.NewViewedPosition);
            }

            // The available list is searched as well, because the same Id can appear in both lists
            // and each match is updated.
            recordingOrSubItem =
                availableRecordings?.FirstOrDefault(recording => recording?.Id == lastViewedPositionId);

            if (recordingOrSubItem is ILastViewedPositionContextualizable contextualizable)
            {
                contextualizable.SetWatchedProgressContext(eventArgs.NewViewedPosition);
            }
        }

        /// <inheritdoc />
        protected override void OnAppResumed()
        {
            // The base behaviour runs first, then the time is refreshed. After a resume no clock
            // event may have arrived for a while, so the stored time could be old.
            base.OnAppResumed();

            // The clock is read through its ITimeService interface; the value is stored for later
            // loads and added recordings.
            var currentTime = ((ITimeService)_IntervalClock).GetCurrentTime();
            _CurrentTime = currentTime;
        }
        
        /// <summary>
        /// Reverses every subscription made in the constructor and by the parental-control
        /// subscription, then disposes the download view model if it is disposable. The
        /// continue-watching view model is detached but not disposed.
        /// </summary>
        protected virtual void Dispose()
        {
            _IntervalClock.IntervalElapsed -= _IntervalClock_IntervalElapsed;
            _IntervalClock.CurrentTimeChanged -= _IntervalClock_CurrentTimeChanged;
            
            _LastViewedPositionStorage.LastViewedPositionChanged -= LastViewedPositionStorageOnLastViewedPositionChanged;

            if (ContinueWatchingViewModel != null)
            {
                ContinueWatchingViewModel.PropertyChanged -= ContinueWatchingViewModelOnPropertyChanged;
                ((INotifyCollectionChanged)ContinueWatchingViewModel.Errors).CollectionChanged -= OnErrorsCollectionChanged;
            }

            StopListeningForChangesOnParentalControlStatus();
            UnsubscribeFromRecordingsNotifier();

            if (DownloadRequestsViewModel is IDisposable disposableDownloadRequestsViewModel)
            {
                disposableDownloadRequestsViewModel.Dispose();
            }
        }

        /// <summary>
        /// Stores the new time only. Broadcasts pick it up on their next load or when added.
        /// </summary>
        private void _IntervalClock_CurrentTimeChanged(object sender, DateTime e)
        {
            _CurrentTime = e;
        }

        /// <summary>
        /// Interval ticks are treated the same way as time changes: the time is stored and nothing
        /// else is done.
        /// </summary>
        private void _IntervalClock_IntervalElapsed(object sender, DateTime e)
        {
            _CurrentTime = e;
        }

        /// <summary>
        /// The loading flag is cleared in finally, so it returns to false even if the determination
        /// throws.
        /// </summary>
        private async Task LoadScheduledRecordings(ICollection<ISeriesDetail> seriesContext, ICollection<IDomainRecording> recordingsContext, CancellationToken? cancellationToken)
        {
            try
            {
                IsLoadingScheduledRecordings = true;
                await DetermineScheduledRecordings(seriesContext, recordingsContext, cancellationToken).ConfigureAwait(false);
            }
            finally
            {
                IsLoadingScheduledRecordings = false;
            }
        }

        /// <summary>
        /// Same wrapper as LoadScheduledRecordings, for the available list's flag.
        /// </summary>
        private async Task LoadAvailableRecordings(ICollection<ISeriesDetail> seriesContext, ICollection<IDomainRecording> recordingsContext, CancellationToken? cancellationToken)
        {
            try
            {
                IsLoadingAvailableRecordings = true;
                await DetermineAvailableRecordings(seriesContext, recordingsContext, cancellationToken).ConfigureAwait(false);
            }
            finally
            {
                IsLoadingAvailableRecordings = false;
            }
        }

        /// <summary>
        /// Fetches the scheduled list through the synchronizer and replaces the whole scheduled
        /// collection. It then sets time on the broadcasts and adds parental-control,
        /// watched-progress and subscription context to them concurrently.
        /// </summary>
        private async Task DetermineScheduledRecordings(ICollection<ISeriesDetail> seriesContext, ICollection<IDomainRecording> recordingsContext, CancellationToken? cancellationToken)
        {
            var scheduledRecordingsResult = await ParameterlessOperationSynchronizer<IDomainModelResult<ICollection<IDomainRecording>>>.PerformOperation(
                _GetScheduledUserRecordingsSynchronizationContext,
                nameof(DetermineScheduledRecordings),
                _GetScheduledUserRecordingsValueProvider, cancellationToken).ConfigureAwait(false);

            // On failure the previous list stays in place, and a Fatal error is added whose retry
            // action runs LoadData again without a token.
            if (!scheduledRecordingsResult.IsSuccessful)
            {
                IsLoadingScheduledRecordings = false;
                MutableErrors.Add(new Error.Error("DetermineScheduledRecordings_failed", ErrorType.Fatal, new Exception(scheduledRecordingsResult.Error?.Details ?? ""), () => LoadData()));
                return;
            }

            // Passing false makes series rows focus on a planned entry instead of a recorded one.
            var scheduledRecordings = ConvertRecordings(scheduledRecordingsResult.Result, false, seriesContext, recordingsContext);
            // Assigned through the property, so ScheduledRecordings is rebuilt and shows the new
            // list.
            MutableScheduledRecordings = new ObservableCollection<IRecording>(scheduledRecordings);

            // For a series row these are the broadcasts of the focused entry, because conversion
            // has already replaced the row with its focus.
            var broadcasts = scheduledRecordings.Select(r => r.Broadcast).ToList();

            SetCurrentTimeContextForBroadcasts(broadcasts, _CurrentTime);

            // The three enrichments run concurrently. Subscription context triggers its own
            // account and subscription fetch for this list.
            await Task.WhenAll(
                AddParentalControlContextToBroadcasts(broadcasts, cancellationToken),
                AddWatchedProgressContextToRecordings(scheduledRecordings, cancellationToken),
                AddSubscriptionContextToBroadcasts(broadcasts, cancellationToken)).ConfigureAwait(false);
        }

        /// <summary>
        /// Mirror of DetermineScheduledRecordings for the available list. Series rows focus on a
        /// recording or recorded entry, and failure adds a Fatal error with a LoadData retry.
        /// </summary>
        private async Task DetermineAvailableRecordings(ICollection<ISeriesDetail> seriesContext, ICollection<IDomainRecording> recordingsContext, CancellationToken? cancellationToken)
        {
            var availableRecordingsResult = await ParameterlessOperationSynchronizer<IDomainModelResult<ICollection<IDomainRecording>>>.PerformOperation(
                _GetAvailableUserRecordingsSynchronizationContext,
                nameof(DetermineAvailableRecordings),
                _GetAvailableUserRecordingsValueProvider, cancellationToken).ConfigureAwait(false);

            if (!availableRecordingsResult.IsSuccessful)
            {
                IsLoadingAvailableRecordings = false;
                MutableErrors.Add(new Error.Error("DetermineAvailableRecordings_failed", ErrorType.Fatal, new Exception(availableRecordingsResult.Error?.Details ?? ""), () => LoadData()));
                return;
            }

            // Passing true makes series rows focus on what is recording now or was recorded last.
            var availableRecordings = ConvertRecordings(availableRecordingsResult.Result, true, seriesContext, recordingsContext);
            MutableAvailableRecordings = new ObservableCollection<IRecording>(availableRecordings);

            var broadcasts = availableRecordings.Select(r => r.Broadcast).ToList();

            SetCurrentTimeContextForBroadcasts(broadcasts, _CurrentTime);
            
            await Task.WhenAll(
                AddParentalControlContextToBroadcasts(broadcasts, cancellationToken),
                AddWatchedProgressContextToRecordings(availableRecordings, cancellationToken),
                AddSubscriptionContextToBroadcasts(broadcasts, cancellationToken)).ConfigureAwait(false);
        }

        /// <summary>
        /// Only broadcasts that support time context are updated; others, including null entries,
        /// fail the type test and are skipped.
        /// </summary>
        private static void SetCurrentTimeContextForBroadcasts(List<IBroadcast> broadcasts, DateTime? currentTime)
        {
            foreach (var broadcast in broadcasts)
            {
                if (broadcast is ITimeContextualizable timeContextualizable)
                {
                    timeContextualizable.SetCurrentTimeContext(currentTime);
                } 
            }
        }

        /// <summary>
        /// Converts entries one by one in source order, so the sort order chosen by the provider is
        /// kept.
        /// </summary>
        private static IList<IRecording> ConvertRecordings(ICollection<IDomainRecording> domainRecordings, bool areAvailable, ICollection<ISeriesDetail> seriesContext, ICollection<IDomainRecording> recordingsContext)
        {
            return domainRecordings
                .Select(recording => ConvertToVmRecording(recording, seriesContext, recordingsContext, areAvailable))
                .ToList();
        }

        /// <summary>
        /// Wraps one domain recording and adds series and recording context. For a series or
        /// grouping row it instead returns the focused entry, with the same contexts added.
        /// </summary>
        private static IRecording ConvertToVmRecording(IDomainRecording recording, ICollection<ISeriesDetail> seriesContext, ICollection<IDomainRecording> recordingContext, bool isAvailable)
        {
            var convertedRecording = new DomainModelRecordingToRecordingAdapter(recording, true);
            
            // This local function reads the convertedRecording variable when it runs. The second
            // call, after the variable is reassigned, therefore adds context to the focused entry,
            // not to the wrapper.
            void AddContextsToConvertedRecording()
            {

                var seriesId = recording.SeriesId;
                // Recording context is set only when there is no series id or the id is not among
                // the series details. For example, SeriesId s1 with details for s2 only gets
                // recording context; with details for s1 it does not. The test always uses the
                // original domain recording's SeriesId.
                if (seriesId == null || !seriesContext.Any(r => r.Id == seriesId))
                {
                    if (convertedRecording is IRecordingContextualizable recordingContextualizable)
                    {
                        recordingContextualizable.SetRecordingContext(recordingContext);
                    }
                }

                if (convertedRecording is ISeriesDetailContextualizable seriesDetailContextualizable)
                {
                    seriesDetailContextualizable.SetSeriesDetailContext(seriesContext);
                }

            }

            AddContextsToConvertedRecording();

            // Only an explicit false returns early here. Other values continue to the grouping
            // path.
            if (convertedRecording.IsPartOfSeriesOrGrouping == false)
            {
                return convertedRecording;
            }

            // Every broadcast inside the group gets the full recording context, so each entry can
            // resolve its own state.
            var subItems = convertedRecording?.RecordingsInSeriesOrGrouping?.Select(rfs => rfs.Broadcast).ToList();
            if (subItems != null)
            {
                foreach (var subItem in subItems)
                {
                    if (subItem is IRecordingContextualizable recordingContextualizable)
                    {
                        recordingContextualizable.SetRecordingContext(recordingContext);
                    }
                }
            }
            
            // isAvailable decides which focus rule applies. When no entry qualifies, either rule
            // returns the wrapper itself.
            convertedRecording = (DomainModelRecordingToRecordingAdapter)(isAvailable ? DetermineRecordingInFocus(convertedRecording) : DetermineScheduledRecordingInFocus(convertedRecording));
            AddContextsToConvertedRecording();

            return convertedRecording;
        }

        /// <summary>
        /// Picks the entry to show for an available series row. An entry still recording wins;
        /// otherwise the recorded entry with the latest end is chosen; otherwise the row itself is
        /// returned.
        /// </summary>
        private static IRecording DetermineRecordingInFocus(IRecording recording)
        {
            var subItems = recording?.RecordingsInSeriesOrGrouping;
            if (subItems == null)
            {
                return recording;
            }

            // The first entry in the group's order with status IsRecording is taken, even if
            // another one ends later.
            var recordingTask = subItems.FirstOrDefault(rfs => rfs.Broadcast?.RecordingDetails?.SeriesRecordingStatus == RecordingStatus.IsRecording);

            if (recordingTask != null)
            {
                return recordingTask;
            }
            
            // Example: recorded entries ending at 2 and 5 and a planned entry ending at 9 give the
            // entry ending at 5, because the planned one fails the status test.
            var lastRecordedInSeries = subItems
                .OrderByDescending(rfs => rfs.Timing?.End)
                .FirstOrDefault(rfs => rfs.Broadcast?.RecordingDetails?.SeriesRecordingStatus == RecordingStatus.IsRecorded);

            return lastRecordedInSeries ?? recording;
        }

        /// <summary>
        /// Picks the entry to show for a scheduled series row: among planned entries, the one with
        /// the latest start. It is used only if it is an adapter; otherwise the row itself is
        /// returned.
        /// </summary>
        private static IRecording DetermineScheduledRecordingInFocus(IRecording recording)
        {
            var subItems = recording?.RecordingsInSeriesOrGrouping;
            if (subItems == null)
            {
                return recording;
            }

            // Example: planned entries starting at 3, 5 and 8 give the entry starting at 8, since
            // the ordering is descending.
            var nextUpInSeries = subItems
                .OrderByDescending(rfs => rfs.Timing?.Start)
                .FirstOrDefault(rfs => rfs.Broadcast?.RecordingDetails?.SeriesRecordingStatus == RecordingStatus.IsPlanned);

            if (nextUpInSeries is DomainModelRecordingToRecordingAdapter)
            {
                return nextUpInSeries;
            }

            return recording;
        }

        /// <summary>
        /// Maps each service change onto a list edit. Scheduled adds the recording, Unscheduled
        /// removes it unless it is airing, and Deleted removes it. Other change values are ignored,
        /// and the handler does not wait for the add.
        /// </summary>
        private void RecordingChanged(object sender, RecordingChangedEventArgs e)
        {
            var recording = new DomainModelRecordingToRecordingAdapter(e.Recording, true);

            if (e.Change == RecordingChange.Scheduled)
            {
                HandleAddedRecording(recording);
            }
            else if (e.Change == RecordingChange.Unscheduled)
            {
                HandleRemovedRecording(recording, true);
            }
            else if (e.Change == RecordingChange.Deleted)
            {
                HandleRemovedRecording(recording, false);
            }
        }

        /// <summary>
        /// A series change is represented by the first recording of its series detail; without one
        /// the event is ignored. Deleted passes true for unscheduled, so a live recording in the
        /// available list is kept.
        /// </summary>
        private void SeriesRecordingChanged(object sender, SeriesRecordingChangedEventArgs e)
        {
            var recordingDetails = e.SeriesDetail?.Recordings?.FirstOrDefault();

            if (recordingDetails == null)
            {
                return;
            }

            var recording = new DomainModelRecordingToRecordingAdapter(recordingDetails, true);
            if (e.Change == RecordingChange.Scheduled)
            {
                HandleAddedRecording(recording);
            }
            else if (e.Change == RecordingChange.Unscheduled)
            {
                HandleUnscheduledSeriesRecording(recording);
            }
            else if (e.Change == RecordingChange.Deleted)
            {
                HandleRemovedRecording(recording, true);
            }
        }

        /// <summary>
        /// Available means finished, recording now or airing now. Anything that is not an adapter
        /// counts as not available.
        /// </summary>
        private bool DetermineIfRecordingAvailable(IRecording recording)
        {
            var domainRecording = (recording as DomainModelRecordingToRecordingAdapter)?.ContainedItem;

            return domainRecording?.IsRecordingFinished == true || domainRecording?.IsRecordingNow == true ||
                   domainRecording?.Airing?.IsAiringNow == true;
        }

        /// <summary>
        /// Adds a recording that arrived by event to the top of the list that matches its
        /// availability. Parental-control and subscription context are started before the series
        /// detail lookup, so the two run in parallel.
        /// </summary>
        private async Task HandleAddedRecording(IRecording recording)
        {
            var task = recording;
            var broadcasts = new List<IBroadcast>() {task.Broadcast};
            SetCurrentTimeContextForBroadcasts(broadcasts, _CurrentTime);
            var parentalControlContextTask = AddParentalControlContextToBroadcasts(broadcasts, CancellationToken.None);
            var subscriptionContextTask = AddSubscriptionContextToBroadcasts(broadcasts, CancellationToken.None);
            var isAvailable = DetermineIfRecordingAvailable(task);

            // For a series row the series detail is fetched for its airing, set on the row, and
            // set again on the chosen focus entry.
            if (task.IsPartOfSeriesOrGrouping == true)
            {
                var airing = (task as DomainModelRecordingToRecordingAdapter)?.ContainedItem.Airing;
                // Without an airing nothing is inserted. The context tasks started above still run
                // on the broadcast.
                if (airing == null)
                {
                    return;
                }

                var seriesDetailResult = await _SeriesDetailService.GetSeriesDetailForAiring(airing);
                if (!seriesDetailResult.IsSuccessful)
                {
                    MutableErrors.Add(new Error.Error("GetSeriesDetailForAiring_failed", ErrorType.Generic, new Exception(seriesDetailResult.Error?.Details ?? ""), null));
                    return;
                }

                var seriesDetail = seriesDetailResult.Result;
                if (seriesDetail != null && task is ISeriesDetailContextualizable seriesDetailContextualizable)
                {
                    seriesDetailContextualizable.SetSeriesDetailContext(new List<ISeriesDetail>{seriesDetail});
                }

                // The row may be replaced by its focus entry, and the focus entry is what gets
                // inserted.
                task = isAvailable ? DetermineRecordingInFocus(task) : DetermineScheduledRecordingInFocus(task);

                if (seriesDetail != null && task is ISeriesDetailContextualizable focusedSeriesDetailContextualizable)
                {
                    focusedSeriesDetailContextualizable.SetSeriesDetailContext(new List<ISeriesDetail>{seriesDetail});
                }
            }

            // The insert waits until both contexts are set, so the entry first appears with
            // visibility and subscription already applied.
            await Task.WhenAll(parentalControlContextTask, subscriptionContextTask).ConfigureAwait(false);

            // Example: a recording that is airing now goes to index 0 of the available list; one
            // neither finished nor live goes to the scheduled list.
            var list = isAvailable ? MutableAvailableRecordings : MutableScheduledRecordings;
            list?.Insert(0, task);
        }
        
        /// <summary>
        /// Starts one visibility request per broadcast and completes when all have finished.
        /// </summary>
        private Task AddParentalControlContextToBroadcasts(IEnumerable<IBroadcast> broadcasts, CancellationToken? cancellationToken)
        {
            return Task.WhenAll(broadcasts.Select(a =>
                AddParentalControlContextToBroadcast(a, cancellationToken)));
        }
        
        /// <summary>
        /// Only programs wrapped by ProgramToProgramAdapter are handled. Null broadcasts and other
        /// program types are left without visibility.
        /// </summary>
        private async Task AddParentalControlContextToBroadcast(IBroadcast broadcast, CancellationToken? cancellationToken)
        {
            if (broadcast?.Program is ProgramToProgramAdapter programToProgramAdapter)
            {
                var parentalControlVisibility = await _ParentalControlService.GetMetadataVisibilityForProgram(programToProgramAdapter.ContainedItem, cancellationToken).ConfigureAwait(false);

                if (programToProgramAdapter is IProgramMetadataVisibilityContextualizable visibilityContextualizable)
                {
                    visibilityContextualizable.SetMetadataVisibility(parentalControlVisibility);
                }
            }
        }

        /// <summary>
        /// The same pattern for a VOD item: visibility is requested only for an adapted main
        /// variant and stored on that variant.
        /// </summary>
        private async Task AddParentalControlContextToVodVariant(Bellelin.TV.DrabeTec.ViewModels.API.VOD.IVOD vod, CancellationToken? cancellationToken)
        {
            if (vod.MainVODVariant is DomainModelVODVariantToVODVariantAdapter domainModelVODVariantToVODVariantAdapter)
            {
                var parentalControlVisibility =
                    await _ParentalControlService.GetMetadataVisibilityForVODVariant(((IContainer<Bellelin.TV.VODCatalog.API.IVODVariant>)domainModelVODVariantToVODVariantAdapter).ContainedItem, cancellationToken).ConfigureAwait(false);

                if (domainModelVODVariantToVODVariantAdapter is IVODMetadataVisibilityContextualizable visibilityContextualizable)
                {
                    visibilityContextualizable.SetMetadataVisibility(parentalControlVisibility);
                }
            }
        }
        
        /// <summary>
        /// Starts one position lookup per recording and completes when all have finished.
        /// </summary>
        private Task AddWatchedProgressContextToRecordings(IEnumerable<IRecording> recordings, CancellationToken? cancellationToken)
        {
            return Task.WhenAll(recordings.Select(recording =>
                AddWatchedProgressContextToRecording(recording, cancellationToken)));
        }

        /// <summary>
        /// The progress is set only when the lookup succeeds with a non-null result. Otherwise the
        /// recording keeps any progress it already had.
        /// </summary>
        private async Task AddWatchedProgressContextToRecording(IRecording recording, CancellationToken? cancellationToken)
        {
            var lastViewedPosition = await _LastViewedPositionProvider.GetLastViewedPosition(StreamType.Recording, recording.Id, cancellationToken).ConfigureAwait(false);
            if (lastViewedPosition is {IsSuccessful: true, Result: not null})
            {
                (recording as ILastViewedPositionContextualizable)?.SetWatchedProgressContext(lastViewedPosition.Result.Position);
            }
        }

        /// <summary>
        /// Removes a recording from both lists, matching it either directly by Id or as an entry
        /// inside a series row. A series row is kept while it still holds more than one relevant
        /// entry. Unscheduling a live recording keeps it in the available list.
        /// </summary>
        private void HandleRemovedRecording(IRecording recording, bool unscheduled)
        {
            var scheduledRecordings = MutableScheduledRecordings;
            var recordedRecordings = MutableAvailableRecordings;

            var collections = new List<ObservableCollection<IRecording>>()
            {
                scheduledRecordings,
                recordedRecordings,
            };

            foreach (var collection in collections)
            {
                if (collection != null)
                {
                    // Reference comparison tells which list is being processed, and that choice
                    // drives both the counting and the focus rule.
                    var isRecorded = collection == recordedRecordings;

                    /* Find recording or find recording within series or grouping. */
                    var subjectRecording = collection
                        .FirstOrDefault(r => r.Id == recording.Id);
                    
                    // Rows with a null RecordingsInSeriesOrGrouping are skipped. It
                    // matches a group that contains the changed recording as one of its entries.
                    var seriesRecording = collection
                        .FirstOrDefault(r => r is { } && r.RecordingsInSeriesOrGrouping?.Any(rfs => rfs.Id == recording.Id) == true);

                    // When both a direct match and a containing series row are found, the series
                    // row takes precedence.
                    if (subjectRecording != null || seriesRecording != null)
                    {
                        if (seriesRecording != null)
                        {
                            subjectRecording = seriesRecording;
                            
                            // Example: a row with 5 entries of which 2 are planned counts 3 in the
                            // available list and 2 in the scheduled list.
                            var plannedRecordingsInSeries = subjectRecording.RecordingsInSeriesOrGrouping.Count(r => r.Broadcast.RecordingDetails.RecordingStatus == RecordingStatus.IsPlanned);
                            var recordedRecordingsInSeries = subjectRecording.RecordingsInSeriesOrGrouping.Count;

                            var countRecordedOrPlanned = isRecorded
                                ? recordedRecordingsInSeries - plannedRecordingsInSeries
                                : plannedRecordingsInSeries;

                            // More than one remaining relevant entry keeps the row. With one or
                            // none, control falls through to removal.
                            if (countRecordedOrPlanned > 1)
                            {
                                /* Replace with updated context. */
                                if (subjectRecording.Id == recording.Id)
                                {
                                    // If the row is no longer in the collection, nothing is
                                    // replaced for this list.
                                    var index = collection.IndexOf(subjectRecording);
                                    if (index == -1)
                                    {
                                        continue;
                                    }

                                    // The entry carrying the row's own Id is taken out of the
                                    // group, and a new focus entry replaces the row at the same
                                    // index.
                                    var toRemove =
                                        (subjectRecording as Recording)?.MutableRecordingsInSeriesOrGrouping.First(
                                            r => r.Id == subjectRecording.Id);

                                    (subjectRecording as Recording)?.MutableRecordingsInSeriesOrGrouping.Remove(
                                        toRemove);
                                    
                                    var replaceRecording = isRecorded
                                        ? DetermineRecordingInFocus(subjectRecording)
                                        : DetermineScheduledRecordingInFocus(subjectRecording);

                                    collection[index] = replaceRecording;

                                    subjectRecording = replaceRecording;
                                }

                                // The series and recording context of the kept row is refreshed in
                                // the background; this loop does not wait for it.
                                AddSeriesContext((DomainModelRecordingToRecordingAdapter) subjectRecording, isRecorded);
                                continue;
                            }
                        }

                        /* Keep a recording that is unscheduled while it is currently airing in the available list. */
                        if (unscheduled && ((ITimeAwareBroadcast)subjectRecording.Broadcast).IsLive == true && isRecorded)
                        {
                            continue;
                        }

                        // Reached for a plain recording, or for a series row with at most one
                        // relevant entry.
                        collection.Remove(subjectRecording);
                    }
                }
            }
        }

        /// <summary>
        /// Handles an unscheduled series: its row is removed from the scheduled list, while in the
        /// available list the row stays and only has its series context refreshed.
        /// </summary>
        private void HandleUnscheduledSeriesRecording(IRecording recordingDetail)
        {
            var scheduledRecordings = MutableScheduledRecordings;
            var recordedRecordings = MutableAvailableRecordings;

            var collections = new List<ObservableCollection<IRecording>>()
            {
                scheduledRecordings,
                recordedRecordings,
            };

            foreach (var collection in collections)
            {
                if (collection != null)
                {
                    // The match is the first row with the same SeriesId, so only one row per list
                    // is affected.
                    var isRecorded = collection == recordedRecordings;

                    /* Find recording or find recording within series or grouping. */
                    var subjectRecording = collection
                        .FirstOrDefault(r => r.SeriesId == recordingDetail.SeriesId);
                    
                    if (subjectRecording != null)
                    {
                        if (!isRecorded)
                        {
                            collection.Remove(subjectRecording);
                        }
                        else
                        {
                            AddSeriesContext((DomainModelRecordingToRecordingAdapter) subjectRecording, isRecorded);
                        }
                        
                    }
                }
            }
        }
        
        /// <summary>
        /// Refetches the series details and the recordings context, in the same way as LoadData but
        /// without a token, and applies them to the given row. For a series row, the focus entry is
        /// then chosen and the contexts applied to it too.
        /// </summary>
        private async Task AddSeriesContext(DomainModelRecordingToRecordingAdapter recording, bool isAvailable)
        {
            ICollection<ISeriesDetail> seriesContext = null;
            ICollection<IDomainRecording> recordingsContext = null;

            // Reads the recording and the two context variables at call time, so the second call
            // reaches the focus entry chosen below.
            void SetRecordingsInSeriesContextForRecording()
            {
                if (recording is ISeriesDetailContextualizable seriesDetailContextualizable)
                {
                    seriesDetailContextualizable.SetSeriesDetailContext(seriesContext);
                }

                if (recording is IRecordingContextualizable recordingContextualizable)
                {
                    recordingContextualizable.SetRecordingContext(recordingsContext);
                }
            }

            // The two fetches run in parallel. Either failure adds a Generic error and leaves the
            // row unchanged.
            var seriesDetailsResult = _SeriesDetailService.GetSeriesDetails();
            var recordingsResult = _RecordingService.GetUsersRecordings(RecordingsFilter.UploadingOrAvailableRecording, false, SortDirection.Ascending, null);

            await Task.WhenAll(seriesDetailsResult, recordingsResult).ConfigureAwait(false);

            var seriesDetailsAwaited = await seriesDetailsResult;
            var recordingsAwaited = await recordingsResult;
            if (!seriesDetailsAwaited.IsSuccessful)
            {
                MutableErrors.Add(new Error.Error("GetSeriesDetails_failed", ErrorType.Generic, new Exception(seriesDetailsAwaited.Error?.Details), null));
                return;
            }

            if (!recordingsAwaited.IsSuccessful)
            {
                MutableErrors.Add(new Error.Error("GetUsersRecordings_failed", ErrorType.Generic, new Exception(recordingsAwaited.Error?.Details), null));
                return;
            }

            recordingsContext = recordingsAwaited.Result;
            seriesContext = seriesDetailsAwaited.Result;

            SetRecordingsInSeriesContextForRecording();

            // The focus is chosen with the same rule as in the initial conversion, based on which
            // list the row belongs to.
            if (recording.IsPartOfSeriesOrGrouping == true)
            {
                recording = (DomainModelRecordingToRecordingAdapter)(isAvailable ? DetermineRecordingInFocus(recording) : DetermineScheduledRecordingInFocus(recording));

                SetRecordingsInSeriesContextForRecording();
            }
        }

        /// <summary>
        /// Resolves the active account and then its feature subscription. Either failure records a
        /// Generic error and returns null.
        /// </summary>
        private async Task<IFeatureSubscription> FetchSubscriptionContext(CancellationToken? token)
        {
            var account = await _ReadonlyAccountProvider.GetActiveAccount().ConfigureAwait(false);
            if (account == null)
            {
                MutableErrors.Add(new Error.Error("GetActiveAccount_failed", ErrorType.Generic, new Exception("Failed to retrieve account."), null));
                return null;
            }

            var subscriptionResult = await _SubscriptionService.GetFeatureSubscription(account, token).ConfigureAwait(false);
            // A null result, or one that failed, adds an error below; when the result itself is
            // null the error says so.
            if (subscriptionResult is {IsSuccessful: true})
            {
                return subscriptionResult.Result;
            }
            
            MutableErrors.Add(new Error.Error("GetFeatureSubscription_failed", ErrorType.Generic, new Exception(subscriptionResult?.Error?.Details ?? "Result is null."), null));
            return null;
        }

        /// <summary>
        /// Fetches the subscription once and applies it to every broadcast in the batch. When the
        /// fetch fails, null is applied.
        /// </summary>
        private async Task AddSubscriptionContextToBroadcasts(IEnumerable<IBroadcast> broadcasts,
            CancellationToken? token)
        {
            var context = await FetchSubscriptionContext(token).ConfigureAwait(false);
            AddSubscriptionContextToBroadcasts(broadcasts, context);
        }
        
        /// <summary>
        /// Broadcasts that do not support subscription context are skipped, and a null context is
        /// passed on as it is.
        /// </summary>
        private void AddSubscriptionContextToBroadcasts(IEnumerable<IBroadcast> broadcasts, IFeatureSubscription context = null)
        {
            foreach (var broadcast in broadcasts)
            {
                if (broadcast is ISubscriptionContextualizable subscriptionContextualizable)
                {
                    subscriptionContextualizable.SetSubscriptionContext(context);
                }
            }
        }

        /// <summary>
        /// The explicit interface member forwards to the protected virtual Dispose, so subclasses
        /// can extend cleanup.
        /// </summary>
        void IDisposable.Dispose() => Dispose();

        /// <summary>
        /// Must be matched by UnsubscribeFromRecordingsNotifier, which Dispose calls.
        /// </summary>
        private void SubscribeToRecordingsNotifier()
        {
            _RecordingService.RecordingChanged += RecordingChanged;
            _SeriesDetailService.SeriesRecordingChanged += SeriesRecordingChanged;
        }

        private void UnsubscribeFromRecordingsNotifier()
        {
            _RecordingService.RecordingChanged -= RecordingChanged;
            _SeriesDetailService.SeriesRecordingChanged -= SeriesRecordingChanged;
        }

        #endregion

        #region events

        /// <summary>
        /// Re-raises the child's loading and item changes under this view model's own names. When
        /// the child's Errors collection is replaced, the local error list is rebuilt from it.
        /// </summary>
        private void ContinueWatchingViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(ContinueWatchingViewModel.ContinueWatchingItems):
                    NotifyPropertyHasChanged(nameof(ContinueWatchingItems));
                    break;
                case nameof(ContinueWatchingViewModel.Errors):
                    // Only event args that carry the previous and new collections can be handled;
                    // plain property-changed args leave the errors as they are.
                    if (e is ContextualPropertyChangedEventArgs<ReadOnlyObservableCollection<IError>> ctxe)
                    {
                        Errors = PropagatePropertyChangedOnCollection(ref MutableErrors, ctxe, OnErrorsCollectionChanged);
                    }

                    break;
                case nameof(ContinueWatchingViewModel.IsLoadingContinueWatchingItems):
                    NotifyPropertyHasChanged(nameof(IsLoadingContinueWatchingItems));
                    break;
            }
        }

        /// <summary>
        /// Mirrors the child's error collection changes into MutableErrors, matching removed errors
        /// by Identifier.
        /// </summary>
        internal void OnErrorsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            PropagateCollectionChanged(MutableErrors, e, error => error.Identifier);
        }

        /// <summary>
        /// Applies Add, Remove and Reset from a source collection to a target collection, matching
        /// removals by the getId key instead of by reference.
        /// </summary>
        internal static void PropagateCollectionChanged<T>(ObservableCollection<T> collection, NotifyCollectionChangedEventArgs e, Func<T, string> getId)
        {
            // ReSharper disable once SwitchStatementMissingSomeCases
            switch (e.Action)
            {
                // New items are appended at the end, regardless of the index they had in the
                // source.
                case NotifyCollectionChangedAction.Add:
                    collection.AddRange(e.NewItems.Cast<T>());
                    break;
                // Example: removing an item with id a from the source, while the target holds a
                // and b, removes a from the target. Every target item with a matching id is
                // removed.
                case NotifyCollectionChangedAction.Remove:
                    foreach (var removedItem in e.OldItems.Cast<T>().Join(collection,
                        oldItem => getId(oldItem), 
                        currentItem => getId(currentItem),
                        (oldItem, currentItem) => currentItem))
                    {
                        collection.Remove(removedItem);
                    }

                    break;
                // A reset clears the target completely, whatever the source still contains.
                case NotifyCollectionChangedAction.Reset:
                    collection.Clear();
                    break;
                // Replace and Move raise ArgumentOutOfRangeException.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Moves the handler from the previous collection to the new one, rebuilds the target as a
        /// copy of the new collection's current items, and returns a read-only wrapper over that
        /// copy.
        /// </summary>
        internal static ReadOnlyObservableCollection<T> PropagatePropertyChangedOnCollection<T>(ref ObservableCollection<T> collection, ContextualPropertyChangedEventArgs<ReadOnlyObservableCollection<T>> ctxe, 
        NotifyCollectionChangedEventHandler collectionChangedEventHandler)
        {
            var previousCollection = ctxe.PreviousValue;
            var newCollection = ctxe.NewValue;

            // Detaching first means changes to the old collection stop reaching the handler.
            if (previousCollection != null)
            {
                ((INotifyCollectionChanged)previousCollection).CollectionChanged -= collectionChangedEventHandler;
            }

            ReadOnlyObservableCollection<T> readonlyErrorCollection;

            if (newCollection != null)
            {
                ((INotifyCollectionChanged)newCollection).CollectionChanged += collectionChangedEventHandler;
                // Copying keeps the items present at switch time. Later changes arrive through the
                // handler attached just above.
                collection = new ObservableCollection<T>(newCollection);
                readonlyErrorCollection = new ReadOnlyObservableCollection<T>(collection);
            }
            else
            {
                // A null new collection leaves both the target and the returned wrapper null.
                collection = null;
                readonlyErrorCollection = null;
            }

            return readonlyErrorCollection;
        }

        #endregion
    }
}
