/*
 * Loads one broadcast and attaches context to it: time, subscription, recordings, series details,
 * parental control and last viewed position. It then keeps that context current for as long as
 * anything listens for property changes. LoadData starts the context fetches alongside the airing
 * fetch, waits for the airing, starts the parental control fetch for its program, and passes every
 * task to Contextualizer. The first PropertyChanged subscriber hooks clock, recording, series,
 * last-viewed and parental control events, and the last one to leave unhooks them. Each event
 * handler rereads the current Broadcast and reapplies only the context the event affects.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.Core.Threading;
using Bellelin.Core.Time;
using Bellelin.TV.DomainModelServiceDefinition;
using Bellelin.TV.Model;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using IProgram = Bellelin.TV.DrabeTec.ViewModels.API.IProgram;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Detail
{
    public class DetailViewModel : BaseDetailViewModel
    {
        private readonly IAiringService _AiringService;
        private readonly IParentalControlService _ParentalControlService;
        private readonly IValueProvider<IParentalControlStatus> _ParentalControlStatusProvider;
        private readonly IRecordingService _RecordingService;
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;
        /// <summary>
        /// The parental control status whose events are currently hooked. It is replaced on each
        /// call to GetParentalControlStatusAndStartListeningForChanges so that the same object can
        /// be unhooked later.
        /// </summary>
        private IParentalControlStatus _ParentalControlStatus;
        private readonly ISeriesDetailService _SeriesDetailService;
        private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
        private readonly ISubscriptionService _SubscriptionService;
        private readonly IntervalClock _IntervalClock;
        /// <summary>
        /// Counts the PropertyChanged subscribers. Service events stay attached while this is above
        /// zero, and it is changed only inside _EventHandlerCountLock.
        /// </summary>
        private uint _NumberOfEventHandlers;
        private readonly object _EventHandlerCountLock = new object();
        private DateTime? _CurrentTime;


        public DetailViewModel(IAiringService airingService, IParentalControlService parentalControlService,
            IValueProvider<IParentalControlStatus> parentalControlStatusProvider, IRecordingService recordingService,
            ISeriesDetailService seriesDetailService, ILastViewedPositionProvider lastViewedPositionProvider,
            ILastViewedPositionStorage lastViewedPositionStorage, IReadOnlyAccountProvider readonlyAccountProvider, ISubscriptionService subscriptionService,
            IntervalClock intervalClock)
        {
            _AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            _ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            _ParentalControlStatusProvider = parentalControlStatusProvider ?? throw new ArgumentNullException(nameof(parentalControlStatusProvider));
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _ReadOnlyAccountProvider = readonlyAccountProvider ?? throw new ArgumentNullException(nameof(readonlyAccountProvider));
            _SubscriptionService = subscriptionService ?? throw new ArgumentNullException(nameof(subscriptionService));
            _IntervalClock = intervalClock ?? throw new ArgumentNullException(nameof(intervalClock));
        }

        internal uint NumberOfEventHandlers => _NumberOfEventHandlers;

        /// <summary>
        /// Setting this reapplies time context through ReflectCurrentTime. The stored value itself
        /// is not passed on, because UpdateTimeContext reads the time from the clock again.
        /// </summary>
        private DateTime? CurrentTime
        {
            get => _CurrentTime;
            set
            {
                _CurrentTime = value;
                ReflectCurrentTime();
            }
        }

        /// <summary>
        /// Fetches the broadcast and every context in parallel, then contextualizes it. Load errors
        /// go into MutableErrors as retryable entries instead of being thrown.
        /// </summary>
        protected override async Task LoadData(CancellationToken? cancellationToken)
        {
            var errorsCollection = MutableErrors;

            // These are declared null outside the try block. If the load fails partway, any fetch
            // that never started is passed to Contextualizer as null.
            Task<IEnumerable<IRecording>> fetchRecordingContextTask = null;
            Task<IEnumerable<ISeriesDetail>> fetchSeriesDetailContextTask = null;
            Task<IFeatureSubscription> fetchSubscriptionContextTask = null;
            Task<DateTime?> fetchTimeContextTask = null;
            Task<IEnumerable<IStreamPosition>> fetchLastViewedPositionContextTask = null;
            Task<IDictionary<string, ProgramMetadataVisibility>> fetchParentalControlContextTask = null;
            // Holds a failure that escapes the inner catch, such as one thrown while adding the
            // error. It is rethrown only after loading state and contextualization have been
            // handled.
            object caughtException = null;
            try
            {
                try
                {
                    IsLoadingBroadcast = true;
                    // Cleared first so that a failed fetch leaves Broadcast null, and
                    // contextualization below is then skipped.
                    Broadcast = null;
                    var airingService = _AiringService;
                    // A BroadcastIdentifier takes priority. The string Id is used only when
                    // Identifier is null.
                    var fetchBroadcastTask = Identifier == null
                                                 ? GetBroadcast(Id, airingService, cancellationToken)
                                                 : GetBroadcast(Identifier, airingService, cancellationToken);


                    // The context fetches start before the broadcast is awaited so that they run
                    // at the same time as the airing request.
                    fetchRecordingContextTask = ContextRetriever.FetchRecordingContext(_RecordingService, errorsCollection, cancellationToken);
                    fetchSeriesDetailContextTask = ContextRetriever.FetchSeriesDetailContext(_SeriesDetailService, errorsCollection, cancellationToken);
                    fetchSubscriptionContextTask = ContextRetriever.FetchSubscriptionContext(_ReadOnlyAccountProvider, _SubscriptionService, errorsCollection, cancellationToken);
                    fetchTimeContextTask = ContextRetriever.FetchTimeContext(_IntervalClock, cancellationToken);
                    fetchLastViewedPositionContextTask = ContextRetriever.FetchLastViewedPositionContext(_LastViewedPositionProvider, errorsCollection, cancellationToken);

                    var broadcast = await fetchBroadcastTask.ConfigureAwait(false);

                    // Broadcast is published before contextualization, so listeners may first see
                    // it without context.
                    var broadcastViewModel = Broadcast = broadcast;

                    // The parental control fetch needs the broadcast's program, so it can only
                    // start after the airing has arrived.
                    var programs = new List<IProgram>
                    {
                        broadcastViewModel.Program
                    };
                    fetchParentalControlContextTask = ContextRetriever.FetchParentalControlContexts(this._ParentalControlService, programs, errorsCollection, cancellationToken);
                }
                catch (Exception loadDataFailed)
                {
                    // The retry action runs LoadData again with the same token.
                    // ConvertAiringDomainResultToBroadcast throws on a failed or empty airing
                    // result, and that exception lands here.
                    errorsCollection.Add(new Error.Error("LoadData_failed", ErrorType.Temporary, loadDataFailed, () => LoadData(cancellationToken)));
                }
            }
            catch (Exception e)
            {
                caughtException = e;
            }

            // Reset whether or not loading succeeded, so the loading state never stays set after a
            // failure.
            IsLoadingBroadcast = false;

            // This is non-null only when the airing fetch succeeded. A null context task passed
            // here was never started.
            var currentBroadcast = Broadcast;
            if (currentBroadcast != null)
            {
                await Contextualizer.ContextualizeBroadcast(
                    (Broadcast) currentBroadcast,
                    AsyncToSyncAdapter.ScheduleMode.OnCallingThread,
                    fetchTimeContextTask,
                    fetchSubscriptionContextTask,
                    fetchRecordingContextTask,
                    fetchSeriesDetailContextTask,
                    fetchParentalControlContextTask,
                    fetchLastViewedPositionContextTask,
                    MutableErrors,
                    DisregardToken.None,
                    cancellationToken).ConfigureAwait(false);
            }

            // ExceptionDispatchInfo rethrows the original exception with its original stack trace
            // instead of starting a new one.
            if (caughtException != null)
                ExceptionDispatchInfo.Capture((Exception) caughtException).Throw();
        }

        /// <summary>
        /// Counts each PropertyChanged subscriber and attaches every service listener when the
        /// first one arrives, before passing the handler to the base class.
        /// </summary>
        protected override PropertyChangedEventHandler OnPropertyChangedSubscribe(PropertyChangedEventHandler handler)
        {
            // Only a count change from 0 to 1 attaches the service listeners. Later subscribers
            // are only counted.
            {
                lock (_EventHandlerCountLock)
                {
                    // The count is changed only under the lock, so only one caller does the
                    // hookup.
                    if (++_NumberOfEventHandlers == 1)
                    {
                        //Start listening for time changes for time based contextualizations
                        UpdateCurrentTime();
                        _IntervalClock.IntervalElapsed += _IntervalClock_IntervalElapsed;

                        //also listen for timechanges we missed
                        _IntervalClock.CurrentTimeChanged += _IntervalClock_CurrentTimeChanged;

                        //Start listening for recording changes for contextual recording information
                        _RecordingService.RecordingChanged += RecordingServiceOnRecordingChanged;
                        _SeriesDetailService.SeriesRecordingChanged += SeriesDetailServiceOnSeriesRecordingChanged;
                        _LastViewedPositionStorage.LastViewedPositionChanged += LastViewedPositionStorageOnLastViewedPositionChanged;

                        // This call is not awaited. It unhooks any earlier status and hooks the
                        // newly fetched one once the provider returns.
                        GetParentalControlStatusAndStartListeningForChanges(CancellationToken.None);
                    }
                }
            }

            return base.OnPropertyChangedSubscribe(handler);
        }

        /// <summary>
        /// The zero check skips the decrement when no subscribers remain; on a uint the decrement
        /// would otherwise wrap from 0 to uint.MaxValue. The lock keeps the count change and the
        /// unhooking atomic, mirroring OnPropertyChangedSubscribe.
        /// </summary>
        protected override PropertyChangedEventHandler OnPropertyChangedUnsubscribe(PropertyChangedEventHandler handler)
        {
            if (_NumberOfEventHandlers > 0)
            {
                lock (_EventHandlerCountLock)
                {
                    if (--_NumberOfEventHandlers == 0)
                    {
                        //Stop listening for parental control status changes
                        StopListeningForChangesOnParentalControlStatus();

                        //Stop listening for time changes for time based contextualizations
                        _IntervalClock.IntervalElapsed -= _IntervalClock_IntervalElapsed;
                        _IntervalClock.CurrentTimeChanged -= _IntervalClock_CurrentTimeChanged;

                        //Stop listening for recording changes
                        _RecordingService.RecordingChanged -= RecordingServiceOnRecordingChanged;
                        _SeriesDetailService.SeriesRecordingChanged -= SeriesDetailServiceOnSeriesRecordingChanged;
                        _LastViewedPositionStorage.LastViewedPositionChanged -= LastViewedPositionStorageOnLastViewedPositionChanged;
                    }
                }
            }

            return base.OnPropertyChangedUnsubscribe(handler);
        }

        /// <summary>
        /// Refreshes CurrentTime on resume, which reapplies time context to the loaded broadcast.
        /// </summary>
        protected override void OnAppResumed()
        {
            base.OnAppResumed();

            UpdateCurrentTime();
        }

        /// <summary>
        /// The clock is cast to ITimeService to read the current time. Assigning the result runs
        /// the CurrentTime setter, which starts a time context refresh.
        /// </summary>
        internal void UpdateCurrentTime()
        {
            CurrentTime = ((ITimeService) _IntervalClock).GetCurrentTime();
        }

        /// <summary>
        /// Starts a time context refresh for the current broadcast, if there is one, without
        /// waiting for it. The returned task is already completed whether or not a broadcast was
        /// present.
        /// </summary>
        internal Task ReflectCurrentTime()
        {
            var broadcast = Broadcast;
            if (broadcast != null)
            {
                UpdateTimeContext(broadcast, _IntervalClock, MutableErrors, CancellationToken.None);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Unhooks the previous status before fetching a new one, so a repeated call does not hook
        /// the same handlers twice. If the provider returns null, the field becomes null and
        /// nothing is hooked.
        /// </summary>
        internal async Task GetParentalControlStatusAndStartListeningForChanges(CancellationToken? cancellationToken)
        {
            StopListeningForChangesOnParentalControlStatus();

            var status = _ParentalControlStatus = await _ParentalControlStatusProvider.GetValue(cancellationToken).ConfigureAwait(false);

            if (status != null)
            {
                // Subscribe to status changes
                status.PropertyChanged += ParentalControlStatusOnPropertyChanged;
                status.ParentalControlSettingsChanged += ParentalControlSettingsChanged;
            }
        }

        internal void StopListeningForChangesOnParentalControlStatus()
        {
            var status = _ParentalControlStatus;
            if (status != null)
            {
                status.PropertyChanged -= ParentalControlStatusOnPropertyChanged;
                status.ParentalControlSettingsChanged -= ParentalControlSettingsChanged;
            }
        }

        /// <summary>
        /// Reacts only to a change of IsEnabled. Other status properties do not change the parental
        /// control context.
        /// </summary>
        private void ParentalControlStatusOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var broadcast = Broadcast;
            if (e.PropertyName == nameof(IParentalControlStatus.IsEnabled) && broadcast != null)
            {
                UpdateParentalControlContext(broadcast, _ParentalControlService, MutableErrors, CancellationToken.None);
            }
        }

        /// <summary>
        /// Fetches parental control context for the broadcast's single program. Every other context
        /// task is passed as null, so only the parental control part of the broadcast is reapplied.
        /// </summary>
        internal static Task UpdateParentalControlContext(IBroadcast broadcast, IParentalControlService parentalControlService, ObservableCollection<IError> errors,
            CancellationToken? token)
        {
            var fetchParentalControlContextTask = ContextRetriever.FetchParentalControlContexts(parentalControlService, new List<IProgram>
            {
                broadcast.Program
            }, errors, token);

            // The cast assumes the broadcast is the concrete Broadcast type; any other IBroadcast
            // implementation throws InvalidCastException here.
            return Contextualizer.ContextualizeBroadcast((Broadcast) broadcast, AsyncToSyncAdapter.ScheduleMode.OnCallingThread, null, null, null, null,
                                                         fetchParentalControlContextTask, null, errors, DisregardToken.None, token);
        }

        /// <summary>
        /// Reapplies only time context. The time is fetched from the service at call time, and all
        /// other context tasks are passed as null.
        /// </summary>
        internal static Task UpdateTimeContext(IBroadcast broadcast, ITimeService timeService, ObservableCollection<IError> errors, CancellationToken? token)
        {
            var fetchTimeContextTask = ContextRetriever.FetchTimeContext(timeService, token);

            return Contextualizer.ContextualizeBroadcast((Broadcast) broadcast, AsyncToSyncAdapter.ScheduleMode.OnCallingThread,
                                                         fetchTimeContextTask, null, null, null, null, null, errors, DisregardToken.None, token);
        }

        /// <summary>
        /// This overload passes null as the token to GetAiring, so the cancellationToken parameter
        /// is not forwarded.
        /// </summary>
        internal static async Task<Broadcast> GetBroadcast(string id, IAiringService airingService, CancellationToken? cancellationToken)
            => ConvertAiringDomainResultToBroadcast(await airingService.GetAiring(id, null).ConfigureAwait(false));


        internal static async Task<Broadcast> GetBroadcast(BroadcastIdentifier identifier, IAiringService airingService, CancellationToken? cancellationToken)
            => ConvertAiringDomainResultToBroadcast(await airingService.GetAiring(identifier, cancellationToken).ConfigureAwait(false));

        /// <summary>
        /// Turns an airing result into a Broadcast. It throws a plain Exception when the result is
        /// null, unsuccessful or empty, using the error details as the message, which may be null.
        /// </summary>
        internal static Broadcast ConvertAiringDomainResultToBroadcast(IDomainModelResult<IAiring> airingDomainModelResult)
        {
            if (airingDomainModelResult == null || !airingDomainModelResult.IsSuccessful ||
                airingDomainModelResult.Result == null)
                throw new Exception(airingDomainModelResult?.Error?.Details);

            var airing = airingDomainModelResult.Result;

            // IsAiringNow is read once here and passed to the adapter as it stands at conversion
            // time.
            return new AiringToBroadcastAdapter(airing, airing.IsAiringNow);
        }

        /// <summary>
        /// Any change to the parental control settings refetches the parental control context for
        /// the loaded broadcast.
        /// </summary>
        private void ParentalControlSettingsChanged(object sender, EventArgs eventArgs)
        {
            var broadcast = Broadcast;
            if (broadcast != null)
            {
                UpdateParentalControlContext(broadcast, _ParentalControlService, MutableErrors, CancellationToken.None);
            }
        }

        /// <summary>
        /// Applies a new watched position only when the event is for the loaded broadcast. A
        /// broadcast with a null Id never matches, and a broadcast that does not implement
        /// ILastViewedPositionContextualizable is left alone.
        /// </summary>
        private void LastViewedPositionStorageOnLastViewedPositionChanged(object sender, LastViewedPositionChangedEventArgs eventArgs)
        {
            var broadcast = Broadcast;
            if (broadcast != null && broadcast.Id != null && broadcast.Id == eventArgs.Id)
            {
                (broadcast as ILastViewedPositionContextualizable)?.SetWatchedProgressContext(eventArgs.NewViewedPosition);
            }
        }

        /// <summary>
        /// Both clock events set CurrentTime the same way, and each assignment reapplies time
        /// context.
        /// </summary>
        private void _IntervalClock_CurrentTimeChanged(object sender, DateTime e)
        {
            CurrentTime = e;
        }

        private void _IntervalClock_IntervalElapsed(object sender, DateTime e)
        {
            CurrentTime = e;
        }

        /// <summary>
        /// Ignores changes to recordings of other airings, or recordings with no airing id. A
        /// matching change is applied to the broadcast, and then time context is refreshed so that
        /// time-dependent state is recomputed after the recording update.
        /// </summary>
        private void RecordingServiceOnRecordingChanged(object sender, RecordingChangedEventArgs e)
        {
            var recordingAiringId = e.Recording?.Airing?.Id;
            var airing = Broadcast;
            if (airing == null || recordingAiringId == null || airing.Id != recordingAiringId)
                return;

            // Only the concrete Broadcast type can take the recording change. Other IBroadcast
            // implementations are skipped.
            var broadcast = airing as Broadcast;
            if (broadcast != null)
            {
                ((IRecordingContextualizable) broadcast).ApplyRecordingChange(e.Recording, e.Change);

                UpdateTimeContext(airing, _IntervalClock, MutableErrors, CancellationToken.None);
            }
        }

        /// <summary>
        /// Matches by series: the change is applied only when the broadcast's program is a Program
        /// whose SeriesId equals the event's ProgramSeriesId. Programs of any other type never
        /// match.
        /// </summary>
        private void SeriesDetailServiceOnSeriesRecordingChanged(object sender, SeriesRecordingChangedEventArgs e)
        {
            var seriesId = e.SeriesDetail?.ProgramSeriesId;
            var airing = Broadcast;
            if (airing == null || seriesId == null || (airing.Program as Program)?.SeriesId != seriesId)
                return;

            var broadcast = airing as Broadcast;
            if (broadcast != null)
            {
                broadcast.ApplySeriesRecordingChange(e.SeriesDetail, e.Change);

                // As with single recordings, time context is refreshed after the series change has
                // been applied.
                UpdateTimeContext(airing, _IntervalClock, MutableErrors, CancellationToken.None);
            }
        }
    }
}
