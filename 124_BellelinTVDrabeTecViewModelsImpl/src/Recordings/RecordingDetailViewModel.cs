/*
 * Shows one recording in detail and the other recordings that belong with it, either the same
 * series or recordings whose programs share a series id. LoadData fetches the focused recording
 * and the user's recordings, wraps them in adapters and attaches context to each broadcast: series
 * details, time, subscription, parental-control visibility and watched progress. Event handlers
 * subscribed in the constructor keep that state current when recordings or series recordings
 * change, the parental-control status changes, the last viewed position changes or the clock
 * ticks. Dispose detaches every one of those handlers, and the focused Recording and
 * MutableRecordingsInSeries are the shared state that all of these paths read and rewrite.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core;
using Bellelin.Core.Collections;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;
using Bellelin.TV.DrabeTec.ViewModels.API.ParentalControl;
using IError = Bellelin.TV.DrabeTec.ViewModels.API.Error.IError;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings
{
    using Error = Bellelin.TV.DrabeTec.ViewModels.Implementation.Error.Error;
    using IRecording = Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording;
    using IDomainRecording = Bellelin.TV.DomainModel.IRecording;

    /// <summary>The RecordingDetailViewModel.</summary>
    public class RecordingDetailViewModel : BaseRecordingDetailViewModel, IDisposable
    {
        /// <summary>
        /// Status object whose events are currently hooked; it is replaced on each
        /// GetParentalControlStatusAndStartListeningForChanges call, after the handlers on the
        /// previous one have been removed.
        /// </summary>
        private IParentalControlStatus _ParentalControlStatus;
        /// <summary>
        /// Fetch used by the user-recordings path of the synchronization dictionary; it delegates
        /// to GetUserRecordings, so it shares that method's cached task.
        /// </summary>
        private readonly IValueProvider<IDomainModelResult<ICollection<IDomainRecording>>> _GetUserRecordingsValueProvider;
        private readonly IValueProvider<IDomainModelResult<ICollection<ISeriesDetail>>> _GetSeriesDetailsValueProvider;
        /// <summary>
        /// Keyed by operation name; DetermineRecordingsInSeries and
        /// DetermineGroupedRecordingsInSeries both use the key nameof(GetUserRecordings) with the
        /// provider above.
        /// </summary>
        private readonly IConcurrentDictionary<string, Task<IDomainModelResult<ICollection<IDomainRecording>>>> _getUserRecordingsSynchronizationContext = new ThreadSafeDictionary<string, Task<IDomainModelResult<ICollection<IDomainRecording>>>>();
        private readonly IConcurrentDictionary<string, Task<IDomainModelResult<ICollection<ISeriesDetail>>>> _GetSeriesDetailsSynchronizationContext = new ThreadSafeDictionary<string, Task<IDomainModelResult<ICollection<ISeriesDetail>>>>();
        /// <summary>
        /// Last task started by GetUserRecordings; it is reused while it is still running and
        /// replaced once it has completed.
        /// </summary>
        private Task<IDomainModelResult<ICollection<IDomainRecording>>> _GetUserRecordingsTask;
        /// <summary>
        /// Backing list for the read-only RecordingsInSeries; only this class adds, removes or
        /// clears entries, and UI consumers observe the changes through the wrapper.
        /// </summary>
        protected readonly System.Collections.ObjectModel.ObservableCollection<IRecording> MutableRecordingsInSeries = new System.Collections.ObjectModel.ObservableCollection<IRecording>();
        /// <summary>
        /// Errors collected during loading and refreshing; some carry a retry callback that reruns
        /// LoadData with the original token.
        /// </summary>
        protected readonly System.Collections.ObjectModel.ObservableCollection<IError> MutableErrors = new System.Collections.ObjectModel.ObservableCollection<IError>();

        private readonly IRecordingService _RecordingService;
        private readonly IParentalControlService _ParentalControlService;
        private readonly ISeriesDetailService _SeriesDetailService;
        private readonly IValueProvider<IParentalControlStatus> _ParentalControlStatusProvider;
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;
        private readonly IntervalClock _IntervalClock;
        private readonly ISubscriptionService _SubscriptionService;
        private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
        /// <summary>
        /// Latest time received from the clock; written at construction and on every clock event.
        /// </summary>
        private DateTime? _CurrentTimeContext;

        public RecordingDetailViewModel(
            IRecordingService recordingService,
            IParentalControlService parentalControlService,
            ISeriesDetailService seriesDetailService,
            IValueProvider<IParentalControlStatus> parentalControlStatusProvider,
            ILastViewedPositionProvider lastViewedPositionProvider,
            ILastViewedPositionStorage lastViewedPositionStorage,
            ISubscriptionService subscriptionService,
            IntervalClock intervalClock,
            IReadOnlyAccountProvider readOnlyAccountProvider)
        {
            // Each dependency is required; a null argument stops construction before any event
            // handler is attached.
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            _SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
            _ParentalControlStatusProvider = parentalControlStatusProvider ?? throw new ArgumentNullException(nameof(parentalControlStatusProvider));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _SubscriptionService = subscriptionService ?? throw new ArgumentNullException(nameof(subscriptionService));
            _IntervalClock = intervalClock ?? throw new ArgumentNullException(nameof(intervalClock));
            _ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));

            // Read-only wrappers created once over the mutable lists, so later Clear/Add/Remove
            // calls show through them without reassigning the public properties.
            RecordingsInSeries = new System.Collections.ObjectModel.ReadOnlyObservableCollection<IRecording>(MutableRecordingsInSeries);
            Errors = new System.Collections.ObjectModel.ReadOnlyObservableCollection<IError>(MutableErrors);

            // False positive: Not an async method
            // ReSharper disable once RedundantAsyncKeyword
            GetParentalControlStatusAndStartListeningForChanges();
            // From this point recording changes reach RecordingChanged and SeriesRecordingChanged,
            // even before LoadData has produced a Recording; those handlers guard against a null
            // Recording and an empty list.
            SubscribeToRecordingsNotifier();
            _LastViewedPositionStorage.LastViewedPositionChanged += LastViewedPositionStorageOnLastViewedPositionChanged;

            // The token passed by the caller is forwarded to GetUserRecordings; the series-details
            // provider ignores its token.
            _GetUserRecordingsValueProvider = new ValueProvider<IDomainModelResult<ICollection<IDomainRecording>>>(token => GetUserRecordings(token));
            _GetSeriesDetailsValueProvider = new ValueProvider<IDomainModelResult<ICollection<ISeriesDetail>>>(_ => _SeriesDetailService.GetSeriesDetails());

            _IntervalClock.IntervalElapsed += _IntervalClock_IntervalElapsed;
            _IntervalClock.CurrentTimeChanged += _IntervalClock_CurrentTimeChanged;

            // Seeds the time context at once instead of waiting for the first clock event.
            UpdateCurrentTime();
        }


        /// <summary>
        /// Loads the focused recording and its related list, attaching every context to each item.
        /// A failed series-detail lookup records an error and returns early, leaving the remaining
        /// items without context; a failed recording fetch records an error whose retry action
        /// calls this method again.
        /// </summary>
        protected override async Task LoadData(CancellationToken? cancellationToken = null)
        {
            var recordingsInSeries = MutableRecordingsInSeries;
            var errors = MutableErrors;

            // Both requests are started before either is awaited so they run in parallel; the
            // user-recordings list comes straight from the service here, not through the cached
            // GetUserRecordings task.
            var getRecordingTask = _RecordingService.GetRecording(Id, cancellationToken);
            var getRecordingsTask = _RecordingService.GetUsersRecordings(RecordingsFilter.Scheduled | RecordingsFilter.Ongoing | RecordingsFilter.Finished, false, SortDirection.None, cancellationToken);
            await Task.WhenAll(getRecordingTask, getRecordingsTask).ConfigureAwait(false);

            var recordingResult = await getRecordingTask;
            var recordingsResult = await getRecordingsTask;

            // Continues only when the call succeeded and returned a recording; a null result or a
            // failure takes the error branch at the end.
            if (recordingResult?.IsSuccessful == true && recordingResult.Result != null)
            {
                var recording = recordingResult.Result;
                var recordingAdapter = new DomainModelRecordingToRecordingAdapter(recording, true);
                // A non-null SeriesId selects the series path here and again below; otherwise
                // related recordings are found by the program's series id through the grouping
                // path.
                var isInSeries = recordingAdapter.SeriesId != null;
                var seriesDetailService = _SeriesDetailService;

                if (recordingAdapter.Broadcast != null)
                {
                    if (isInSeries)
                    {
                        var seriesDetailResult = await seriesDetailService.GetSeriesDetailForAiring(recordingAdapter.ContainedItem.Airing);

                        if (seriesDetailResult is { IsSuccessful: false })
                        {
                            // An empty string stands in for missing error details so the Exception
                            // message is never null.
                            errors.Add(new Error("GetSeriesDetailForAiring_failed", ErrorType.Storage, new Exception(seriesDetailResult.Error?.Details ?? "")));

                            return;
                        }
                        else
                        {
                            var seriesDetail = seriesDetailResult?.Result;
                            // A one-item list so the single series detail can be handed to the
                            // contextualizable APIs, which take a collection.
                            var series = new List<ISeriesDetail>
                            {
                                seriesDetail
                            };
                            if (seriesDetail != null && recordingAdapter is ISeriesDetailContextualizable rwrseriesDetailContextualizable)
                            {
                                rwrseriesDetailContextualizable.SetSeriesDetailContext(series);
                            }

                            if (recordingAdapter.Broadcast is ISeriesDetailContextualizable broadcastWithSeriesDetailContextualizable)
                            {
                                broadcastWithSeriesDetailContextualizable.SetSeriesDetailContext(series);
                            }
                        }
                    }
                    else
                    {
                        // Outside a series the adapter instead receives the full list of the
                        // user's recordings as context, when that fetch succeeded.
                        if (recordingsResult?.IsSuccessful == true && recordingsResult.Result != null && recordingAdapter is IRecordingContextualizable rwrRecordingContextualizable)
                        {
                            rwrRecordingContextualizable.SetRecordingContext(recordingsResult.Result);
                        }
                    }

                    if (recordingAdapter.Broadcast is ITimeContextualizable broadcastWithTimeContextualizable)
                    {
                        // Reads the clock through its ITimeService interface so the broadcast
                        // state is judged against the present moment.
                        var currentTime = ((ITimeService)_IntervalClock).GetCurrentTime();

                        broadcastWithTimeContextualizable.SetCurrentTimeContext(currentTime);
                    }

                    // Subscription and parental-control work is started first, then awaited
                    // together with watched progress so the three lookups overlap.
                    var broadcastSubscriptionTask = AddSubscriptionContextToBroadcast(recordingAdapter.Broadcast, cancellationToken);
                    var broadcastParentalControlTask = AddParentalControlContextToBroadcast(recordingAdapter.Broadcast, cancellationToken);

                    await Task.WhenAll(broadcastParentalControlTask, AddWatchedProgressContextToRecording(recordingAdapter, CancellationToken.None), broadcastSubscriptionTask).ConfigureAwait(false);
                }

                // Publishes the focused recording before the list is rebuilt, because both
                // Determine methods read Recording to find the series or grouping id.
                Recording = recordingAdapter;
                // Clearing is required: the Determine methods return at once when the list already
                // holds items, so without it a reload would keep the old entries.
                recordingsInSeries.Clear();

                // For example, a recording with SeriesId "S1" uses DetermineRecordingsInSeries and
                // matches other recordings by that same SeriesId; one without a SeriesId matches
                // by its program's SeriesId instead.
                await (isInSeries ? DetermineRecordingsInSeries(cancellationToken) : DetermineGroupedRecordingsInSeries(cancellationToken)).ConfigureAwait(false);

                var recordingAirings = new List<Task>();

                // Walks the related items produced by the focused adapter and attaches per-item
                // context, some of which the Determine method has already attached in bulk.
                foreach (var recordingInSeries in Recording.RecordingsInSeriesOrGrouping)
                {
                    if (isInSeries)
                    {
                        // The cast assumes each item of the grouping is a
                        // DomainModelRecordingToRecordingAdapter so its airing can be reached; the
                        // series details are fetched one item at a time.
                        var recordingAdapterSeriesDetails = await seriesDetailService.GetSeriesDetailForAiring(
                            ((DomainModelRecordingToRecordingAdapter)recordingInSeries).ContainedItem.Airing);

                        if (recordingAdapterSeriesDetails is { IsSuccessful: false })
                        {
                            // Stops the whole loop on the first failure, so items after it get no
                            // time, subscription, parental or progress context from this pass.
                            errors.Add(new Error("GetSeriesDetailForAiring_failed", ErrorType.Storage, new Exception(recordingAdapterSeriesDetails.Error?.Details ?? "")));
                            return;
                        }

                        var seriesDetail = recordingAdapterSeriesDetails?.Result;
                        var series = new List<ISeriesDetail>
                        {
                            seriesDetail
                        };
                        if (seriesDetail != null && recordingInSeries is ISeriesDetailContextualizable adapterSeriesDetailContextualizable)
                        {
                            adapterSeriesDetailContextualizable.SetSeriesDetailContext(series);
                        }

                        if (recordingInSeries.Broadcast is ISeriesDetailContextualizable broadcastSeriesDetailContextualizable)
                        {
                            broadcastSeriesDetailContextualizable.SetSeriesDetailContext(series);
                        }
                    }

                    if (recordingInSeries.Broadcast is ITimeContextualizable broadcastTimeContextualizable)
                    {
                        var currentTime = ((ITimeService)_IntervalClock).GetCurrentTime();

                        broadcastTimeContextualizable.SetCurrentTimeContext(currentTime);
                    }

                    // Each call fetches the account and subscription on its own, so a series with
                    // N items performs N subscription lookups here.
                    var recordingSubscriptionTask = AddSubscriptionContextToBroadcast(recordingInSeries.Broadcast, cancellationToken);
                    var recordingParentalControlTask = AddParentalControlContextToBroadcast(recordingInSeries.Broadcast, cancellationToken);

                    recordingAirings.Add(AddWatchedProgressContextToRecording(recordingInSeries, cancellationToken));
                    recordingAirings.Add(recordingSubscriptionTask);
                    recordingAirings.Add(recordingParentalControlTask);
                }

                // The per-item tasks are collected and awaited together, so the method completes
                // only after every item's progress, subscription and parental work has finished.
                await Task.WhenAll(recordingAirings).ConfigureAwait(false);
            }
            else
            {
                // The retry closure captures the same token, so a retry runs under the original
                // cancellation.
                errors.Add(new Error("GetRecording_failed", ErrorType.Download,
                    new Exception(recordingResult?.Error?.Details), () => LoadData(cancellationToken)));
            }
        }

        /// <summary>
        /// Removes handlers from any earlier status before fetching the new one, so repeated calls
        /// never attach the same handler twice to one object.
        /// </summary>
        protected virtual async Task GetParentalControlStatusAndStartListeningForChanges(CancellationToken? cancellationToken = null)
        {
            StopListeningForChangesOnParentalControlStatus();

            // The constructor starts this without awaiting, so the status arrives asynchronously
            // and the handlers attach only once it does.
            _ParentalControlStatus = await _ParentalControlStatusProvider.GetValue().ConfigureAwait(false);

            // A null status leaves no listeners; parental changes are then not observed until this
            // method is called again.
            if (_ParentalControlStatus != null)
            {
                _ParentalControlStatus.PropertyChanged += ParentalControlStatusOnPropertyChanged;
                _ParentalControlStatus.ParentalControlSettingsChanged += ParentalControlSettingsChanged;
            }
        }

        /// <summary>
        /// Safe to call repeatedly or before any status was obtained; it only detaches from the
        /// currently held object.
        /// </summary>
        protected virtual void StopListeningForChangesOnParentalControlStatus()
        {
            if (_ParentalControlStatus == null)
                return;

            _ParentalControlStatus.PropertyChanged -= ParentalControlStatusOnPropertyChanged;
            _ParentalControlStatus.ParentalControlSettingsChanged -= ParentalControlSettingsChanged;
        }

        // ReSharper disable once UnusedParameter.Local
        protected virtual void ParentalControlStatusOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reacts only to the enabled flag; other property changes leave the broadcasts
            // untouched.
            if (e.PropertyName != nameof(IParentalControlStatus.IsEnabled))
            {
                return;
            }

            // Adds the focused recording to the related list; when Recording is null its broadcast
            // is null and AddParentalControlContextToBroadcast skips it.
            var recordings = RecordingsInSeries.Concat(new List<IRecording>
                {Recording}).Select(r => r?.Broadcast).ToList();

            // The returned task is not awaited, so the visibility updates finish after this
            // handler returns.
            AddParentalControlContextToBroadcasts(recordings, CancellationToken.None);
        }

        // ReSharper disable once UnusedParameter.Local
        protected virtual void ParentalControlSettingsChanged(object sender, EventArgs eventArgs)
        {
            // Any settings change recomputes visibility for every related broadcast and the
            // focused one, in the same way as the enabled-flag handler.
            var recordings = RecordingsInSeries.Concat(new List<IRecording>
                {Recording}).Select(r => r?.Broadcast).ToList();

            AddParentalControlContextToBroadcasts(recordings, CancellationToken.None);
        }

        // ReSharper disable once UnusedParameter.Local
        private void LastViewedPositionStorageOnLastViewedPositionChanged(object sender,
            LastViewedPositionChangedEventArgs eventArgs)
        {
            var recording = Recording;
            var recordingsInSeries = RecordingsInSeries;

            // Only the item whose Id equals the event Id is updated; the same recording can appear
            // both as the focused item and in the list, and each instance is updated.
            if (recording != null && recording.Id == eventArgs.Id)
            {
                (recording as ILastViewedPositionContextualizable)?.SetWatchedProgressContext(eventArgs.NewViewedPosition);
            }

            if (recordingsInSeries != null)
            {
                foreach (var recordingInSeries in recordingsInSeries)
                {
                    if (recordingInSeries.Id == eventArgs.Id)
                    {
                        (recordingInSeries as ILastViewedPositionContextualizable)?.SetWatchedProgressContext(eventArgs.NewViewedPosition);
                    }
                }
            }
        }

        /// <summary>
        /// Detaches every handler attached in the constructor and on the parental status, so the
        /// services no longer keep this view model alive through their events.
        /// </summary>
        protected virtual void Dispose()
        {
            StopListeningForChangesOnParentalControlStatus();
            UnsubscribeFromRecordingsNotifier();
            _IntervalClock.IntervalElapsed -= _IntervalClock_IntervalElapsed;
            _IntervalClock.CurrentTimeChanged -= _IntervalClock_CurrentTimeChanged;
            _LastViewedPositionStorage.LastViewedPositionChanged -= LastViewedPositionStorageOnLastViewedPositionChanged;
        }

        /// <summary>
        /// Returns the running fetch to every caller while it is pending, and starts a new one only
        /// when none exists or the last has completed. For example, two calls during one fetch
        /// share one task; a call after it finishes triggers a fresh request. The token of the call
        /// that started a fetch governs it.
        /// </summary>
        public virtual Task<IDomainModelResult<ICollection<IDomainRecording>>> GetUserRecordings(CancellationToken? cancellationToken = null)
        {
            if (_GetUserRecordingsTask is null || _GetUserRecordingsTask.IsCompleted)
            {
                _GetUserRecordingsTask = _RecordingService.GetUsersRecordings(RecordingsFilter.Scheduled | RecordingsFilter.Ongoing | RecordingsFilter.Finished, false, SortDirection.None, cancellationToken);
            }

            return _GetUserRecordingsTask;
        }

        /// <summary>
        /// Builds the list of the user's recordings with the focused recording's SeriesId and
        /// attaches their context.
        /// </summary>
        private async Task DetermineRecordingsInSeries(CancellationToken? cancellationToken = null)
        {
            var recordingsInSeries = MutableRecordingsInSeries;
            var errors = MutableErrors;

            // Returns at once when the list is already filled, so loading only happens after
            // LoadData has cleared it.
            if (recordingsInSeries.Any())
                return;

            recordingsInSeries.Clear();

            var userRecordings = await _getUserRecordingsSynchronizationContext.PerformOperation(nameof(GetUserRecordings),
                _GetUserRecordingsValueProvider).ConfigureAwait(false);

            // Covers both a null result and an unsuccessful one.
            if (userRecordings is not { IsSuccessful: true })
            {
                var exception = new Exception(userRecordings?.Error?.Details ?? "");

                errors.Add(new Error("DetermineRecordingsInSeries_failed", ErrorType.Download, exception, () => LoadData(cancellationToken)));

                return;
            }

            var seriesId = Recording?.SeriesId;

            // For example, three user recordings with SeriesId "S1" give 3; a null SeriesId gives
            // 0, and a null result list gives null.
            NumberOfRecordingsInSeries = (uint?)(seriesId == null ? 0 : userRecordings.Result?.Count(r => r.SeriesId == seriesId));

            var rec = userRecordings.Result;

            if (seriesId != null && rec != null)
            {
                // The series-details fetch is keyed by the service method name and uses the
                // provider created in the constructor.
                var seriesDetailsDMResult = await _GetSeriesDetailsSynchronizationContext.PerformOperation(
                    nameof(_SeriesDetailService.GetSeriesDetails), _GetSeriesDetailsValueProvider, cancellationToken).ConfigureAwait(false);

                // Here a series-details failure ends the method before any item is added, so the
                // list stays empty.
                if (seriesDetailsDMResult is not { IsSuccessful: true })
                {
                    var exception = new Exception(seriesDetailsDMResult?.Error?.Details ?? "");

                    errors.Add(new Error("GetSeriesDetails_failed", ErrorType.Storage, exception));

                    return;
                }

                foreach (var recording in rec.Where(r => r.SeriesId == seriesId).ToList())
                {
                    MutableRecordingsInSeries.Add(new DomainModelRecordingToRecordingAdapter(recording, true));
                }

                // Each context step below is started without being awaited, so the bulk parental,
                // subscription and progress updates can finish after this method returns.
                var broadcasts = RecordingsInSeries.Select(ris => ris.Broadcast).ToList();

                AddParentalControlContextToBroadcasts(broadcasts, cancellationToken);
                AddSubscriptionContextToBroadcasts(broadcasts, cancellationToken);
                AddTimeContextToBroadcasts(broadcasts);
                // Every broadcast receives the whole set of series details returned by the
                // service, not only the one matching its series.
                AddSeriesRecordingContextToBroadcasts(broadcasts,
                    seriesDetailsDMResult?.Result);
                AddWatchedProgressContextToRecordings(RecordingsInSeries, CancellationToken.None);
            }
        }

        /// <summary>
        /// Builds the list of recordings whose program shares the focused recording's program
        /// SeriesId and attaches their context.
        /// </summary>
        private async Task DetermineGroupedRecordingsInSeries(CancellationToken? cancellationToken = null)
        {
            var recordingsInSeries = MutableRecordingsInSeries;
            var errors = MutableErrors;

            if (recordingsInSeries.Any())
                return;

            recordingsInSeries.Clear();

            var userRecordings = await _getUserRecordingsSynchronizationContext.PerformOperation(nameof(GetUserRecordings),
                _GetUserRecordingsValueProvider).ConfigureAwait(false);

            if (userRecordings is not { IsSuccessful: true })
            {
                var exception = new Exception(userRecordings?.Error?.Details ?? "");

                errors.Add(new Error("DetermineGroupedRecordingsInSeries_failed", ErrorType.Download, exception, () => LoadData(cancellationToken)));

                return;
            }

            // The grouping id comes from the wrapped domain recording's program, so a focused item
            // that is not a DomainModelRecordingToRecordingAdapter yields null and a count of 0.
            var recordingGroupingId = (Recording as DomainModelRecordingToRecordingAdapter)?.ContainedItem?.Airing?.Program?.SeriesId;

            // Entries with no airing or program are skipped, both in this count and in the
            // selection below.
            NumberOfRecordingsInSeries = (uint?)(recordingGroupingId == null ? 0 : userRecordings.Result?.Count(r => r?.Airing?.Program != null && r.Airing.Program.SeriesId == recordingGroupingId));

            var rec = userRecordings.Result;

            if (recordingGroupingId != null)
            {
                var seriesDetailsDMResult = await _GetSeriesDetailsSynchronizationContext.PerformOperation(
                    nameof(_SeriesDetailService.GetSeriesDetails), _GetSeriesDetailsValueProvider, cancellationToken).ConfigureAwait(false);

                // Unlike the series path, a failure here is recorded and loading goes on, so the
                // broadcasts then receive a null series-detail context.
                if (seriesDetailsDMResult?.IsSuccessful != true)
                {
                    var exception = new Exception(seriesDetailsDMResult?.Error?.Details ?? "");

                    errors.Add(new Error("GetSeriesDetails_failed", ErrorType.Storage, exception));
                }

                var recordingsInSeriesDM = rec?.Where(r => r?.Airing?.Program != null && r.Airing.Program.SeriesId == recordingGroupingId).ToList();

                // A list is only shown when more than one recording shares the id; with a single
                // match the list stays empty while the count is 1.
                if (recordingsInSeriesDM?.Count > 1)
                {
                    _ = FetchSubscriptionContext(cancellationToken);

                    var recordingAdapters = recordingsInSeriesDM.Select(recording => new DomainModelRecordingToRecordingAdapter(recording, true)).ToList();

                    foreach (var recording in recordingAdapters)
                    {
                        MutableRecordingsInSeries.Add(recording);
                    }

                    var broadcasts = RecordingsInSeries.Select(ris => ris.Broadcast).ToList();

                    AddParentalControlContextToBroadcasts(broadcasts, cancellationToken);
                    AddSubscriptionContextToBroadcasts(broadcasts, cancellationToken);
                    AddTimeContextToBroadcasts(broadcasts);
                    AddSeriesRecordingContextToBroadcasts(broadcasts,
                        seriesDetailsDMResult?.Result);
                    AddWatchedProgressContextToRecordings(RecordingsInSeries, CancellationToken.None);
                }
            }
        }

        /// <summary>
        /// Reads the clock once and stores it as the current time context.
        /// </summary>
        private void UpdateCurrentTime()
        {
            var currentTime = ((ITimeService)_IntervalClock).GetCurrentTime();

            SetCurrentTimeContext(currentTime);
        }

        private void SetCurrentTimeContext(DateTime? timeContext)
        {
            _CurrentTimeContext = timeContext;
        }

        // ReSharper disable once UnusedParameter.Local
        private void _IntervalClock_CurrentTimeChanged(object sender, DateTime e)
        {
            SetCurrentTimeContext(e);
        }

        // ReSharper disable once UnusedParameter.Local
        private void _IntervalClock_IntervalElapsed(object sender, DateTime e)
        {
            SetCurrentTimeContext(e);
        }

        /// <summary>
        /// Sets the context only on broadcasts that accept it; other broadcasts are left unchanged.
        /// </summary>
        private void AddSubscriptionContext(IBroadcast broadcast, IFeatureSubscription context)
        {
            if (broadcast is ISubscriptionContextualizable subsContextualizable)
            {
                subsContextualizable.SetSubscriptionContext(context);
            }
        }

        /// <summary>
        /// Two steps: the active account, then its feature subscription. Either failure records an
        /// error and returns null, and callers then set a null subscription context.
        /// </summary>
        private async Task<IFeatureSubscription> FetchSubscriptionContext(CancellationToken? token)
        {
            var account = await _ReadOnlyAccountProvider.GetActiveAccount().ConfigureAwait(false);

            if (account is null)
            {
                MutableErrors.Add(new Error("GetActiveAccount_failed", ErrorType.Storage, new Exception("Failed to retrieve account.")));

                return null;
            }

            var featureSubscriptionSet = await _SubscriptionService.GetFeatureSubscription(account, token).ConfigureAwait(false);

            if (featureSubscriptionSet is { IsSuccessful: true })
            {
                return featureSubscriptionSet.Result;
            }

            MutableErrors.Add(new Error("GetActiveAccount_failed", ErrorType.Storage,
                new Exception(featureSubscriptionSet?.Error?.Details ?? "Result is null.")));

            return null;
        }

        /// <summary>
        /// Only broadcasts whose program is a ProgramToProgramAdapter get visibility; a null
        /// broadcast or another program type is skipped.
        /// </summary>
        private async Task AddParentalControlContextToBroadcast(IBroadcast broadcast, CancellationToken? token)
        {
            if (broadcast?.Program is ProgramToProgramAdapter ptpa)
            {
                var result = await _ParentalControlService
                    .GetMetadataVisibilityForProgram(ptpa.ContainedItem, token).ConfigureAwait(continueOnCapturedContext: false);

                if (ptpa is IProgramMetadataVisibilityContextualizable ptpmvc)
                {
                    ptpmvc.SetMetadataVisibility(result);
                }
            }
        }

        private void AddSeriesRecordingContextToBroadcasts(IEnumerable<IBroadcast> broadcasts, IEnumerable<ISeriesDetail> context)
        {
            foreach (var broadcast in broadcasts)
            {
                if (broadcast is ISeriesDetailContextualizable seriesDetailContextualizableBroadcast)
                {
                    seriesDetailContextualizableBroadcast.SetSeriesDetailContext(context);
                }
            }
        }

        /// <summary>
        /// Starts one visibility lookup per broadcast and returns a task that completes when all of
        /// them have.
        /// </summary>
        private Task AddParentalControlContextToBroadcasts(IEnumerable<IBroadcast> broadcasts, CancellationToken? token)
        {
            return Task.WhenAll(broadcasts.Select(b => AddParentalControlContextToBroadcast(b, token)).ToList());
        }

        private Task AddWatchedProgressContextToRecordings(IEnumerable<IRecording> recordings, CancellationToken? cancellationToken)
        {
            return Task.WhenAll(recordings.Select(recording => AddWatchedProgressContextToRecording(recording, cancellationToken)));
        }

        /// <summary>
        /// The watched position is set only when the lookup succeeds and returns a position;
        /// otherwise the recording keeps its current progress.
        /// </summary>
        private async Task AddWatchedProgressContextToRecording(IRecording recording, CancellationToken? cancellationToken)
        {
            var streamPosition =
                (await _LastViewedPositionProvider.GetLastViewedPosition(StreamType.Recording, recording.Id, cancellationToken).ConfigureAwait(false));

            if (streamPosition.IsSuccessful)
            {
                if (streamPosition.Result != null)
                {
                    (recording as ILastViewedPositionContextualizable)?.SetWatchedProgressContext(streamPosition.Result.Position);
                }
            }
        }

        /// <summary>
        /// Fetches the subscription once and applies the same value, possibly null, to every
        /// broadcast that accepts it.
        /// </summary>
        private async Task AddSubscriptionContextToBroadcasts(IEnumerable<IBroadcast> broadcasts, CancellationToken? token)
        {
            var featureSubscriptionSet = await FetchSubscriptionContext(token).ConfigureAwait(continueOnCapturedContext: false);

            foreach (var contextualizable in broadcasts.Where(b => b is ISubscriptionContextualizable).Cast<ISubscriptionContextualizable>())
            {
                contextualizable.SetSubscriptionContext(featureSubscriptionSet);
            }
        }

        /// <summary>
        /// All broadcasts in one call receive the same time reading.
        /// </summary>
        private void AddTimeContextToBroadcasts(IEnumerable<IBroadcast> broadcasts)
        {
            var currentTime = ((ITimeService)_IntervalClock).GetCurrentTime();

            foreach (var contextualizable in broadcasts.Where(b => b is ITimeContextualizable).Cast<ITimeContextualizable>())
            {
                contextualizable.SetCurrentTimeContext(currentTime);
            }
        }

        /// <summary>
        /// The fetch happens only when the broadcast accepts a subscription context, so other
        /// broadcasts cost no lookup.
        /// </summary>
        private async Task AddSubscriptionContextToBroadcast(IBroadcast broadcast, CancellationToken? token)
        {
            if (broadcast is ISubscriptionContextualizable broadcastContextualizable)
            {
                var featureSubscriptionSet = await FetchSubscriptionContext(token).ConfigureAwait(continueOnCapturedContext: false);

                broadcastContextualizable.SetSubscriptionContext(featureSubscriptionSet);
            }
        }

        /// <summary>
        /// Handles one recording change: removal updates the list and the focus, then any matching
        /// broadcast in the list or in the focused recording applies the change and refreshes its
        /// time.
        /// </summary>
        private void RecordingChanged(object sender, DomainModelServiceDefinition.RecordingChangedEventArgs e)
        {
            var recording = new DomainModelRecordingToRecordingAdapter(e.Recording, true);

            // Unscheduled and deleted changes are treated as removals; the broadcast updates below
            // run for every kind of change.
            if (e.Change == DomainModelServiceDefinition.RecordingChange.Unscheduled || e.Change == DomainModelServiceDefinition.RecordingChange.Deleted)
            {
                HandleRemovedRecording(recording);
            }

            // Broadcasts are matched by the airing id of the changed recording; without one
            // nothing else is updated.
            var recordingId = e.Recording?.Airing?.Id;

            if (recordingId == null)
                return;


            var timeContext = ((ITimeService)_IntervalClock).GetCurrentTime();


            // Only the first matching broadcast in the list that is a concrete Broadcast is
            // updated.
            if (RecordingsInSeries?.Select(r => r.Broadcast).FirstOrDefault(b => b?.Id == recordingId) is Broadcast broadcastInRIS)
            {
                (broadcastInRIS as IRecordingContextualizable)?.ApplyRecordingChange(e.Recording, e.Change); //let the Broadcast handle the details.
                ((ITimeContextualizable)broadcastInRIS).SetCurrentTimeContext(timeContext);
            }

            // The focused recording is checked separately, since it may not appear in the list.
            if (Recording?.Broadcast is
                {
                    Id: { } programId
                } broadcast)
            {
                if (programId == recordingId && broadcast is Broadcast broadcastInRec)
                {
                    (broadcastInRec as IRecordingContextualizable)?.ApplyRecordingChange(e.Recording, e.Change); //let the Broadcast handle the details.
                    ((ITimeContextualizable)broadcastInRec).SetCurrentTimeContext(timeContext);
                }
            }
        }

        /// <summary>
        /// Handles a change to a whole series recording, using the series' first recording to
        /// decide whether the list must be trimmed.
        /// </summary>
        private void SeriesRecordingChanged(object sender, DomainModelServiceDefinition.SeriesRecordingChangedEventArgs e)
        {

            var seriesDetail = e.SeriesDetail;
            // A series detail with no recordings ends handling here.
            var recording = seriesDetail?.Recordings.FirstOrDefault();

            if (recording == null)
                return;

            //Unscheduled or deleted
            var contextualizableRecording = new DomainModelRecordingToRecordingAdapter(recording, true);

            if (e.Change == DomainModelServiceDefinition.RecordingChange.Unscheduled || e.Change == DomainModelServiceDefinition.RecordingChange.Deleted)
            {
                HandleUnscheduledSeriesRecording(contextualizableRecording);
            }

            var seriesId = e.SeriesDetail?.ProgramSeriesId;

            //By the time this operation gets called, this view model will already have updated RecordingsInSeries so we can check whether the recordings deleted belong in this view's scope.
            if (RecordingsInSeries?.Select(ris => ris.Broadcast)?.ToList() is not { } broadcasts || seriesId is null)
            {
                return; //terminate here as this view does not care about any other recordings.
            }

            // One time reading is shared by every broadcast updated below.
            var currentTime = ((ITimeService)_IntervalClock).GetCurrentTime();

            //update broadcasts contained in the RecordingsInSeries
            foreach (var broadcast in broadcasts.Where(b => b is { Program: Program { SeriesId: var programSeriesId } } && programSeriesId == seriesId)
                         .ToList())
            {
                ((ISeriesDetailContextualizable)broadcast).ApplySeriesRecordingChange(e.SeriesDetail, e.Change);
                ((ITimeContextualizable)broadcast).SetCurrentTimeContext(currentTime);
            }

            //Update the Broadcast contained in Recording.
            if (Recording?.Broadcast is { Program: Program { SeriesId: var recordingSeriesId } } recordingBroadcast && recordingSeriesId == seriesId &&
                recordingBroadcast is Broadcast subBroadcast)
            {
                subBroadcast.ApplySeriesRecordingChange(e.SeriesDetail, e.Change); //let the Broadcast handle the details.
                ((ITimeContextualizable)subBroadcast).SetCurrentTimeContext(currentTime);
            }
        }

        /// <summary>
        /// Removes a recording from the list and keeps the count, the focus and Id consistent with
        /// what remains.
        /// </summary>
        private void HandleRemovedRecording(IRecording recording)
        {
            var recordingsInSeries = MutableRecordingsInSeries;
            var currentRecording = Recording;
            var numberOfRecordingInRIS = recordingsInSeries?.Count ?? 0;

            // An empty list clears the focus and the id when the removed recording is the focused
            // one.
            if (numberOfRecordingInRIS == 0 && recording?.Id == currentRecording?.Id)
            {
                NumberOfRecordingsInSeries = 0;
                Recording = null;
                Id = null;

                return;
            }

            // A recording that is not in the list leaves everything unchanged.
            var irOps = recordingsInSeries?.FirstOrDefault(r => r.Id == recording.Id);

            if (irOps == null)
                return;

            // Removing the last item empties the view: count, list, focus and Id are all cleared.
            if (numberOfRecordingInRIS == 1)
            {
                NumberOfRecordingsInSeries = 0;
                recordingsInSeries.Clear();
                Recording = null;
                Id = null;

                return;
            }

            // For example, removing one of 3 items leaves a count of 2 and that item is taken out
            // of the list.
            NumberOfRecordingsInSeries = (uint)(numberOfRecordingInRIS - 1);
            recordingsInSeries.Remove(irOps);

            //Determine recording in focus only when the recording in focus is the one removed.
            if (irOps.Id == currentRecording?.Id)
            {
                //This will determine the recording in focus.
                currentRecording = DetermineRecordingInFocus(irOps);
            }

            // When a non-focused item was removed, the focus stays the same and Id is set again
            // from it.
            Recording = currentRecording;
            Id = Recording?.Id;
        }

        /// <summary>
        /// Removes every planned recording in the list when the unscheduled series matches the
        /// focused recording's series, reducing the count by the number removed.
        /// </summary>
        private void HandleUnscheduledSeriesRecording(IRecording recording)
        {
            var recordingsInSeries = MutableRecordingsInSeries;
            var currentRecording = Recording;

            //Return if the recording being unscheduled does not belong in THIS view.
            if (recording?.SeriesId != currentRecording?.SeriesId)
                return;

            var unscheduledRecording =
                recordingsInSeries.Where(r => r.Broadcast.RecordingDetails.RecordingStatus == RecordingStatus.IsPlanned).ToList();

            NumberOfRecordingsInSeries = (uint)(NumberOfRecordingsInSeries - unscheduledRecording.Count);

            foreach (var r in unscheduledRecording)
            {
                // I dont like this but we are clearing the list of unscheduled recordings
                recordingsInSeries.Remove(r);
            }

            // An emptied list clears the focus.
            if (recordingsInSeries.Count == 0)
                Recording = null;
        }

        /// <summary>
        /// Picks a new focus by priority: a recording in progress, then the finished one that ended
        /// last, then the planned one that starts first, and finally the recording passed in. It
        /// runs after the removed item has left the list, so that item is not itself a candidate.
        /// </summary>
        private IRecording DetermineRecordingInFocus(IRecording recording)
        {
            var recordingsInSeries = RecordingsInSeries;

            var contextualizableRecordingInSeries = recordingsInSeries?.FirstOrDefault(rfs => rfs is DomainModelRecordingToRecordingAdapter { ContainedItem.IsRecordingNow: true }); // Keeps track of the current recording

            if (contextualizableRecordingInSeries is not null)
                return contextualizableRecordingInSeries;

            // For example, finished recordings ending at 20:00 and 21:00 give the 21:00 one.
            contextualizableRecordingInSeries = recordingsInSeries?.OrderByDescending(rfs => rfs.Timing.End)
                .FirstOrDefault(rfs => rfs is DomainModelRecordingToRecordingAdapter { ContainedItem.IsRecordingFinished: true });

            if (contextualizableRecordingInSeries is not null)
                return contextualizableRecordingInSeries;

            contextualizableRecordingInSeries = recordingsInSeries?.OrderBy(rfs => rfs.Timing.Start).FirstOrDefault(rfs => rfs is DomainModelRecordingToRecordingAdapter { ContainedItem.IsRecordingPlanned: true });

            // Keeps track of the current recording. If none of the above apply, then return the original tile that was selected.
            return contextualizableRecordingInSeries is DomainModelRecordingToRecordingAdapter ? contextualizableRecordingInSeries : recording;
        }

        /// <summary>
        /// Pairs with UnsubscribeFromRecordingsNotifier; both service events are attached and
        /// detached together.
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

        /// <summary>
        /// Explicit implementation forwarding to the protected virtual Dispose, so subclasses can
        /// extend cleanup by overriding it.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose();
        }
    }
}
