/*
 * Keeps a continue-watching list of recordings, replayable airings and rented or subscribed VOD
 * items, built from the user's last viewed stream positions and filtered by criteria from the boot
 * configuration. LoadData starts the time, subscription, recording, series and
 * last-viewed-position context fetches, fills the empty list once through an operation
 * synchronizer, and then contextualizes the items with those pending contexts plus parental
 * control contexts. While at least one PropertyChanged handler is attached, it listens to parental
 * control, recording, series, viewed-position and clock events and to CanReplay changes of tracked
 * airings, and updates, adds or removes items to match. When the last handler leaves, all of these
 * subscriptions are dropped. The mutable item and error collections and the airing cache are the
 * state these paths share.
 */
using Bellelin.Core.Collections;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Threading;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServiceDefinition;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Client;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD;
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.TV.VODCatalog.API;
using Bellelin.Core.Providers;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.UserProfile;
using IReadOnlyAccountProvider = Bellelin.TV.DomainModel.IReadOnlyAccountProvider;
using Bellelin.TV.Application.Services;
using Error = Bellelin.TV.DrabeTec.ViewModels.API.Error;
using IBroadcast = Bellelin.TV.DrabeTec.ViewModels.API.IBroadcast;
using IProgram = Bellelin.TV.DrabeTec.ViewModels.API.IProgram;
using IRecording = Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording;
using IVOD = Bellelin.TV.DrabeTec.ViewModels.API.VOD.IVOD;
using IVODVariant = Bellelin.TV.DrabeTec.ViewModels.API.VOD.IVODVariant;
using ParentalRating = Bellelin.TV.DomainModel.ParentalRating;
using Recording = Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings.Recording;
using VODVariantRetailState = Bellelin.TV.Application.Services.VODCatalog.VODVariantRetailState;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.ContinueWatching
{
    /// <summary>
    /// Supplies LoadData, OnAppResumed and the PropertyChanged subscribe/unsubscribe overrides of
    /// BaseContinueWatchingViewModel; those overrides are what switch live listening on and off.
    /// </summary>
    public class ContinueWatchingViewModel : BaseContinueWatchingViewModel
    {
        #region Fields

        /// <summary>
        /// Counts PropertyChanged handlers attached through OnPropertyChangedSubscribe. The moves
        /// from 0 to 1 and from 1 to 0 are what attach and detach every external event listener in
        /// this class.
        /// </summary>
        internal uint NumberOfEventHandlers = 0;

        /// <summary>
        /// Status object whose events are currently subscribed. It is kept so
        /// StopListeningForChangesOnParentalControlStatus detaches from the same instance it
        /// attached to, even if the provider later hands out a different one.
        /// </summary>
        private IParentalControlStatus? _ParentalControlStatus;

        /// <summary>
        /// Wraps GetContinueWatchingItems (built in the constructor) so that
        /// DetermineContinueWatchingItems can run it through ParameterlessOperationSynchronizer.
        /// </summary>
        private readonly Bellelin.Core.Providers.TaskBased.IValueProvider<IEnumerable<IContinueWatchable>> _GetContinueWatchingItemsValueProvider;

        private readonly IRecordingService _RecordingService;
        private readonly IParentalControlService _ParentalControlService;
        private readonly Bellelin.Core.Providers.TaskBased.IValueProvider<IParentalControlStatus> _ParentalControlStatusProvider;
        private readonly ISeriesDetailService _SeriesDetailService;
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;
        private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;
        private readonly IAiringService _AiringService;
        private readonly Bellelin.API.VODCatalog.IVODCatalogBrowseService _BrowseService;
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;
        private readonly IReadOnlyAccountProvider _ReadonlyAccountProvider;
        private readonly ISubscriptionService _SubscriptionService;
        /// <summary>
        /// Source of clock ticks and time changes. It is also cast to ITimeService wherever the
        /// current time is read directly, so the instance must implement that interface or those
        /// casts throw InvalidCastException.
        /// </summary>
        private readonly IntervalClock _IntervalClock;
        private readonly Bellelin.Core.Providers.TaskBased.IValueProvider<AccountIdentifier> _AccountIdentifierProvider;
        private readonly Bellelin.Core.Providers.TaskBased.IValueProvider<ClientIdentifier> _ClientIdentifierProvider;

        /// <summary>
        /// Synchronization context making sure only one GetContinueWatchingItems operation is executed at the same time
        /// </summary>
        private readonly IConcurrentDictionary<string, Task<IEnumerable<IContinueWatchable>?>> _GetContinueWatchingItemsSynchronizationContext = new ThreadSafeDictionary<string, Task<IEnumerable<IContinueWatchable>?>>();

        /// <summary>
        /// Airings whose PropertyChanged this view model subscribed to in
        /// ConvertLastViewedPositionItemToModel, including ones not shown because they cannot be
        /// replayed yet. They are kept so the handler can be removed from each when the last
        /// PropertyChanged handler goes.
        /// </summary>
        private readonly List<IAiring> _CwAiringCache = new List<IAiring>();

        /// <summary>
        /// Backing list behind the read-only ContinueWatchingItems. Items arrive in
        /// GetContinueWatchingItems order (newest position first), except airings that become
        /// replayable later, which are appended at the end.
        /// </summary>
        protected readonly ObservableCollection<IContinueWatchable> MutableContinueWatchingItems = new ObservableCollection<IContinueWatchable>();
        /// <summary>
        /// Backing list behind Errors. It is passed to every ContextRetriever and Contextualizer
        /// call as the place where failures are collected.
        /// </summary>
        protected readonly ObservableCollection<API.Error.IError> MutableErrors = new ObservableCollection<API.Error.IError>();
        #endregion

        #region Properties
        private DateTime? _CurrentTime;
        /// <summary>
        /// Every assignment, even of an unchanged value, runs ReflectCurrentTime, which
        /// recontextualizes all items against the clock.
        /// </summary>
        private DateTime? CurrentTime
        {
            get => _CurrentTime;
            set
            {
                _CurrentTime = value;
                ReflectCurrentTime(value);
            }
        }
        #endregion

        #region Ctors

        /// <summary>
        /// Every dependency is required, and a null one throws ArgumentNullException before any
        /// state is set up. The read-only wrappers are views over the mutable collections, so later
        /// Add, Remove and Clear calls show through them.
        /// </summary>
        public ContinueWatchingViewModel(IRecordingService recordingService,
            IParentalControlService parentalControlService,
            ISeriesDetailService seriesDetailService,
            Bellelin.Core.Providers.TaskBased.IValueProvider<IParentalControlStatus> parentalControlStatusProvider,
            ILastViewedPositionProvider lastViewedPositionProvider,
            IBootConfigurationSettingsService bootConfigurationSettingsService,
            IAiringService airingService,
            Bellelin.API.VODCatalog.IVODCatalogBrowseService browseService,
            ILastViewedPositionStorage lastViewedPositionStorage,
            IReadOnlyAccountProvider readonlyAccountProvider,
            ISubscriptionService subscriptionService,
            IntervalClock intervalClock,
            Bellelin.Core.Providers.TaskBased.IValueProvider<AccountIdentifier> accountIdentifierProvider,
            Bellelin.Core.Providers.TaskBased.IValueProvider<ClientIdentifier> clientIdentifierProvider)
        {
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            _SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
            _ParentalControlStatusProvider = parentalControlStatusProvider ?? throw new ArgumentNullException(nameof(parentalControlStatusProvider));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            _BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
            _AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            _BrowseService = browseService ?? throw new ArgumentNullException(nameof(browseService));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _ReadonlyAccountProvider = readonlyAccountProvider ?? throw new ArgumentNullException(nameof(readonlyAccountProvider));
            _SubscriptionService = subscriptionService ?? throw new ArgumentNullException(nameof(subscriptionService));
            _IntervalClock = intervalClock ?? throw new ArgumentNullException(nameof(intervalClock));
            _AccountIdentifierProvider = accountIdentifierProvider ?? throw new ArgumentNullException(nameof(accountIdentifierProvider));
            _ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));

            ContinueWatchingItems = new ReadOnlyObservableCollection<IContinueWatchable>(MutableContinueWatchingItems);
            Errors = new ReadOnlyObservableCollection<API.Error.IError>(MutableErrors);
            // The provider's argument is ignored, and each evaluation calls
            // GetContinueWatchingItems afresh.
            _GetContinueWatchingItemsValueProvider = new Bellelin.Core.Providers.TaskBased.ValueProvider<IEnumerable<IContinueWatchable>?>(_ => GetContinueWatchingItems());
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reference-counts subscribers. Only the first handler starts listening to parental
        /// control, recording and series changes, viewed positions and the clock; later handlers go
        /// straight to the base. The parental control subscription is started without awaiting, so
        /// its events are attached only once the provider's value arrives.
        /// </summary>
        protected override System.ComponentModel.PropertyChangedEventHandler? OnPropertyChangedSubscribe(System.ComponentModel.PropertyChangedEventHandler? handler)
        {
            if (++NumberOfEventHandlers == 1)
            {
                GetParentalControlStatusAndStartListeningForChanges();
                SubscribeToRecordingsNotifier();

                _LastViewedPositionStorage.LastViewedPositionChanged += LastViewedPositionStorageOnLastViewedPositionChanged;
                _IntervalClock.IntervalElapsed += _IntervalClock_IntervalElapsed;
                _IntervalClock.CurrentTimeChanged += _IntervalClock_CurrentTimeChanged;
            }

            return base.OnPropertyChangedSubscribe(handler);
        }

        protected override System.ComponentModel.PropertyChangedEventHandler? OnPropertyChangedUnsubscribe(System.ComponentModel.PropertyChangedEventHandler? handler)
        {
            // The count is decremented first. While other handlers remain, all external
            // subscriptions stay in place.
            NumberOfEventHandlers--;
            if (NumberOfEventHandlers != 0)
            {
                return base.OnPropertyChangedUnsubscribe(handler);
            }

            // The last handler is leaving. Detach from every tracked airing and forget them, then
            // drop the storage, clock, parental control and recording subscriptions set up in
            // OnPropertyChangedSubscribe.
            foreach (var cwAiring in _CwAiringCache)
            {
                cwAiring.PropertyChanged -= ContinueWatchingAiringOnPropertyChanged;
            }

            _CwAiringCache.Clear();

            _LastViewedPositionStorage.LastViewedPositionChanged -= LastViewedPositionStorageOnLastViewedPositionChanged;
            _IntervalClock.IntervalElapsed -= _IntervalClock_IntervalElapsed;
            _IntervalClock.CurrentTimeChanged -= _IntervalClock_CurrentTimeChanged;

            StopListeningForChangesOnParentalControlStatus();
            UnsubscribeFromRecordingsNotifier();

            return base.OnPropertyChangedUnsubscribe(handler);
        }

        /// <summary>
        /// All five context fetches are started here, before the item list exists, so they run
        /// alongside loading. LoadContinueWatchingItems does not await them itself; it hands the
        /// pending tasks on to the contextualization step.
        /// </summary>
        protected override Task LoadData(CancellationToken? token)
        {
            var recordingsContextTask = ContextRetriever.FetchRecordingContext(_RecordingService, MutableErrors, token);
            var seriesDetailContextTask = ContextRetriever.FetchSeriesDetailContext(_SeriesDetailService, MutableErrors, token);
            var subscriptionContextTask = ContextRetriever.FetchSubscriptionContext(_ReadonlyAccountProvider, _SubscriptionService, MutableErrors, token);
            var timeContextTask = ContextRetriever.FetchTimeContext(_IntervalClock, token);
            var lastViewedPositionTask = ContextRetriever.FetchLastViewedPositionContext(_LastViewedPositionProvider, MutableErrors, token);

            return LoadContinueWatchingItems(timeContextTask, subscriptionContextTask, recordingsContextTask, seriesDetailContextTask, lastViewedPositionTask, token);
        }

        /// <summary>
        /// Detaches from any earlier status first, so calling this again does not leave duplicate
        /// handlers. A null value from the provider leaves no subscription at all.
        /// </summary>
        protected virtual async Task GetParentalControlStatusAndStartListeningForChanges(CancellationToken? cancellationToken = null)
        {
            StopListeningForChangesOnParentalControlStatus();

            _ParentalControlStatus = await _ParentalControlStatusProvider.GetValue().ConfigureAwait(false);
            if (_ParentalControlStatus != null)
            {
                _ParentalControlStatus.PropertyChanged += ParentalControlStatusOnPropertyChanged;
                _ParentalControlStatus.ParentalControlSettingsChanged += ParentalControlSettingsChanged;
            }
        }

        /// <summary>
        /// Returns quietly when no status was ever obtained. The field itself is not cleared, so a
        /// later call detaches again from the same object.
        /// </summary>
        protected virtual void StopListeningForChangesOnParentalControlStatus()
        {
            var oldParentalControlStatusContextTask = _ParentalControlStatus;
            if (oldParentalControlStatusContextTask == null)
            {
                return;
            }

            oldParentalControlStatusContextTask.PropertyChanged -= ParentalControlStatusOnPropertyChanged;
            oldParentalControlStatusContextTask.ParentalControlSettingsChanged -= ParentalControlSettingsChanged;
        }

        /// <summary>
        /// Other property changes are ignored. An IsEnabled change recomputes the parental control
        /// context of every item, and the returned task is not awaited.
        /// </summary>
        protected virtual void ParentalControlStatusOnPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(IParentalControlStatus.IsEnabled))
            {
                return;
            }

            UpdateParentalControlContextForContinueWatching(CancellationToken.None);
        }

        /// <summary>
        /// Any settings change, with no property filter, recomputes the parental control context of
        /// all items without awaiting it.
        /// </summary>
        protected virtual void ParentalControlSettingsChanged(object? sender, EventArgs eventArgs)
        {
            UpdateParentalControlContextForContinueWatching(CancellationToken.None);
        }

        /// <summary>
        /// Matches by GetId and updates only the first item found, and only when it can take a
        /// watched-progress context. A position change for content not in the list does not add
        /// that content.
        /// </summary>
        private void LastViewedPositionStorageOnLastViewedPositionChanged(object? sender, LastViewedPositionChangedEventArgs eventArgs)
        {
            var lastViewedPositionId = eventArgs.Id;
            if (ContinueWatchingItems.FirstOrDefault(model => model.GetId() == lastViewedPositionId) is ILastViewedPositionContextualizable contextualizableContinueWatchingItem)
            {
                contextualizableContinueWatchingItem.SetWatchedProgressContext(eventArgs.NewViewedPosition);
            }
        }

        /// <summary>
        /// Both clock events route through the CurrentTime setter, so either one triggers a full
        /// time recontextualization.
        /// </summary>
        private void _IntervalClock_CurrentTimeChanged(object? sender, DateTime e)
        {
            CurrentTime = e;
        }

        private void _IntervalClock_IntervalElapsed(object? sender, DateTime e)
        {
            CurrentTime = e;
        }

        /// <summary>
        /// After resuming, the time is read straight from the clock rather than waiting for the
        /// next tick. Assigning it refreshes every item's time context.
        /// </summary>
        protected override void OnAppResumed()
        {
            base.OnAppResumed();

            var currentTime = ((Bellelin.Core.Time.ITimeService)_IntervalClock).GetCurrentTime();
            CurrentTime = currentTime;
        }

        /// <summary>
        /// Recomputes only the parental control context. Items are split by kind, each non-empty
        /// group gets contexts for its programs or main VOD variants, and every other context
        /// argument is passed as null. The returned task completes when all groups are done.
        /// </summary>
        private Task UpdateParentalControlContextForContinueWatching(CancellationToken? token)
        {
            if (ContinueWatchingItems == null)
            {
                return Task.CompletedTask;
            }

            var broadcasts = new List<IBroadcast>();
            var programs = new List<IProgram>();
            var recordings = new List<IRecording>();
            var recordingPrograms = new List<IProgram>();
            var vods = new List<IVODVariant>();

            foreach (var continueWatchingItem in ContinueWatchingItems)
            {
                // The first matching case wins, so an item implementing both IBroadcast and
                // IRecording is handled as a broadcast. Items matching no case, and VODs without a
                // main variant, are left out.
                switch (continueWatchingItem)
                {
                    case IBroadcast broadcast:
                    {
                        broadcasts.Add(broadcast);

                        if (broadcast.Program is IProgram program)
                        {
                            programs.Add(program);
                        }

                        break;
                    }
                    case IRecording recording:
                    {
                        recordings.Add(recording);

                        if (recording.Broadcast?.Program is IProgram program)
                        {
                            recordingPrograms.Add(program);
                        }

                        break;
                    }
                    case IVOD vod:
                    {
                        if (vod.MainVODVariant is IVODVariant mainVODVariant)
                        {
                            vods.Add(mainVODVariant);
                        }

                        break;
                    }
                }
            }
            
            // Each group's task is collected so that the caller gets one task for the whole
            // update.
            var tasks = new List<Task>();

            if (broadcasts.Any())
            {
                var programParentalControlContexts = ContextRetriever.FetchParentalControlContexts(_ParentalControlService, programs, MutableErrors, token);
                // Only instances of the concrete Broadcast type are contextualized, while parental
                // control contexts are fetched for the programs of every IBroadcast collected
                // above.
                var task = Contextualizer.ContextualizeBroadcasts(broadcasts.OfType<Broadcast>(), AsyncToSyncAdapter.ScheduleMode.OnCallingThread, null, null, null, null, programParentalControlContexts, null, MutableErrors, DisregardToken.None, token);
                tasks.Add(task);
            }

            if (recordings.Any())
            {
                var recordingProgramParentalControlContexts = ContextRetriever.FetchParentalControlContexts(_ParentalControlService, recordingPrograms, MutableErrors, token);
                var task = Contextualizer.ContextualizeRecordings(recordings.OfType<Recording>(), AsyncToSyncAdapter.ScheduleMode.OnCallingThread, null, null, null, null, recordingProgramParentalControlContexts, null, MutableErrors, DisregardToken.None, token);
                tasks.Add(task);
            }

            if (vods.Any())
            {
                var vodParentalContexts = ContextRetriever.FetchParentalControlContexts(_ParentalControlService, vods, MutableErrors, token);
                // VOD items are contextualized through their main variants, limited to those that
                // are BaseVODVariant.
                var task = Contextualizer.ContextualizeVODVariants(vods.OfType<BaseVODVariant>(), AsyncToSyncAdapter.ScheduleMode.OnCallingThread, vodParentalContexts, null, MutableErrors, DisregardToken.None, token);
                tasks.Add(task);
            }

            return Task.WhenAll(tasks);
        }

        /// <summary>
        /// Loads only into an empty list. If any item is already present, the call returns at once
        /// and leaves the existing items and the already-started context tasks as they are.
        /// </summary>
        private async Task LoadContinueWatchingItems(Task<DateTime?> timeContextTask, Task<IFeatureSubscription?> subscriptionContextTask, Task<IEnumerable<Bellelin.TV.DomainModel.IRecording>?> recordingsContextTask, Task<IEnumerable<ISeriesDetail>?> seriesDetailContextTask, Task<IEnumerable<IStreamPosition>?> lastViewedPositionTask, CancellationToken? token)
        {
            var tempContinueWatchablesList = MutableContinueWatchingItems.ToList();
            if (tempContinueWatchablesList.Any())
            {
                return;
            }

            // The flag is reset in finally, so a load that throws or is cancelled does not leave
            // it set.
            IsLoadingContinueWatchingItems = true;

            try
            {
                // Because ConfigureAwait(false) is used below, the additions that follow may run
                // on a thread-pool thread rather than on the caller's.
                MutableContinueWatchingItems.Clear();
                await DetermineContinueWatchingItems(timeContextTask, subscriptionContextTask, recordingsContextTask, seriesDetailContextTask, lastViewedPositionTask, token).ConfigureAwait(false);
            }
            finally
            {
                IsLoadingContinueWatchingItems = false;
            }
        }

        /// <summary>
        /// Fetches a fresh time context from the clock and passes null for the subscription,
        /// recording, series and position contexts, so this refresh supplies only the time.
        /// </summary>
        private void ReflectCurrentTime(DateTime? timeContext)
        {
            var timeContextTask = ContextRetriever.FetchTimeContext(_IntervalClock, CancellationToken.None);
            ContextualizeContinueWatchingItems(MutableContinueWatchingItems, timeContextTask, null, null, null, null, CancellationToken.None);
        }

        /// <summary>
        /// Runs GetContinueWatchingItems through the synchronizer under the key
        /// "GetContinueWatchingItems" in the shared dictionary, so overlapping loads share one
        /// fetch. Its results are appended to the list.
        /// </summary>
        private async Task DetermineContinueWatchingItems(Task<DateTime?> timeContextTask, Task<IFeatureSubscription?> subscriptionContextTask, Task<IEnumerable<Bellelin.TV.DomainModel.IRecording>?> recordingsContextTask, Task<IEnumerable<ISeriesDetail>?> seriesDetailContextTask, Task<IEnumerable<IStreamPosition>?> lastViewedPositionTask, CancellationToken? token)
        {
            try
            {
                var value = await ParameterlessOperationSynchronizer<IEnumerable<IContinueWatchable>>.PerformOperation(_GetContinueWatchingItemsSynchronizationContext, "GetContinueWatchingItems", _GetContinueWatchingItemsValueProvider, token).ConfigureAwait(false);
                foreach (var v in value)
                {
                    MutableContinueWatchingItems.Add(v);
                }
            }
            finally
            {
                // This runs in finally, so whatever items were added get contextualized with the
                // pending context tasks even when fetching failed. Any exception still propagates
                // afterwards.
                ContextualizeContinueWatchingItems(MutableContinueWatchingItems, timeContextTask, subscriptionContextTask, recordingsContextTask, seriesDetailContextTask, lastViewedPositionTask, token);
            }
        }

        /// <summary>
        /// Null when the boot settings are null or have no continue-watching section;
        /// GetContinueWatchingItems then returns an empty list.
        /// </summary>
        private async Task<ContinueWatchingSettings?> GetContinueWatchingConfigSettings()
        {
            var configurationSettings = await _BootConfigurationSettingsService.GetBootConfigurationSettings().ConfigureAwait(false);
            return configurationSettings?.ContinueWatchingConfigSettings;
        }

        /// <summary>
        /// Applies a recording change to each listed broadcast whose Id equals the recording's
        /// airing Id, then refreshes its time context with the current clock time. Matches are
        /// copied to a list first, so the collection is not enumerated while its items are updated.
        /// </summary>
        private void RecordingChanged(object? sender, RecordingChangedEventArgs e)
        {
            var id = e.Recording.Airing.Id;
            var time = ((Bellelin.Core.Time.ITimeService)_IntervalClock).GetCurrentTime();

            var broadcasts = ContinueWatchingItems?.Where(item => item is IBroadcast broadcast && broadcast.Id == id && item is ITimeContextualizable).ToList();
            if (broadcasts != null)
            {
                foreach (Broadcast broadcast in broadcasts)
                {
                    ((IRecordingContextualizable)broadcast).ApplyRecordingChange(e.Recording, e.Change);
                    ((ITimeContextualizable)broadcast).SetCurrentTimeContext(time);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern for a series. Broadcasts whose program, viewed as a Program,
        /// carries the event's series id get the series change and a fresh time context.
        /// </summary>
        private void SeriesRecordingChanged(object? sender, SeriesRecordingChangedEventArgs e)
        {
            var seriesId = e.SeriesDetail?.ProgramSeriesId;

            var time = ((Bellelin.Core.Time.ITimeService)_IntervalClock).GetCurrentTime();

            var broadcasts = ContinueWatchingItems?.Where(item =>
            {
                if (item is IBroadcast broadcast
                    && (broadcast.Program as Program)?.SeriesId == seriesId
                    && broadcast is ITimeContextualizable)
                {
                    return true;
                }
                return false;
            }).ToList();

            if (broadcasts != null)
            {
                foreach (Broadcast broadcast in broadcasts)
                {
                    broadcast.ApplySeriesRecordingChange(e.SeriesDetail, e.Change);
                    ((ITimeContextualizable)broadcast).SetCurrentTimeContext(time);
                }
            }
        }

        /// <summary>
        /// Paired with UnsubscribeFromRecordingsNotifier. Both run only when the first subscriber
        /// arrives and when the last one leaves.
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
        /// Null when the provider returns no response or no result.
        /// </summary>
        private async Task<IList<IStreamPosition>?> GetStreamPositions()
        {
            var response = await _LastViewedPositionProvider.GetLastViewedPositions().ConfigureAwait(false);
            return response?.Result;
        }
        
        /// <summary>
        /// Builds the list from last viewed positions, and returns an empty list when there is no
        /// configuration or there are no positions. Otherwise positions are ordered newest first,
        /// those older than ItemMaxAge are dropped, at most ItemLimit are kept, and the rest are
        /// converted concurrently. Example: with ItemLimit 2, ItemMaxAge 30 days and positions from
        /// 1 h, 3 h and 40 days ago, the 1 h and 3 h ones are kept. Conversions that yield null are
        /// dropped, so the result can hold fewer than ItemLimit items.
        /// </summary>
        private async Task<IEnumerable<IContinueWatchable>?> GetContinueWatchingItems()
        {
            var continueWatchingConfig = await GetContinueWatchingConfigSettings().ConfigureAwait(false);

            if (continueWatchingConfig != null)
            {
                var position = await GetStreamPositions().ConfigureAwait(false);

                if (position != null && continueWatchingConfig != null)
                {
                    // Age is measured from DateTime.Now against each TimeStamp. Filtering by age
                    // happens before Take, so old positions never use up the limit.
                    var tasks = position.OrderByDescending(p => p.TimeStamp).Where(p => DateTime.Now - p.TimeStamp < continueWatchingConfig.ItemMaxAge).Take((int)continueWatchingConfig.ItemLimit).Select(pos => ConvertLastViewedPositionItemToModel(pos, continueWatchingConfig)).ToList();
                    await Task.WhenAll(tasks).ConfigureAwait(false);
                    // All tasks have completed here, so reading Result does not block, and the
                    // newest-first order of the positions is kept.
                    return tasks.Where(t => t.Result != null).Select(t => t.Result);
                }
            }
            return new List<IContinueWatchable>();
        }

        /// <summary>
        /// Turns one position into a list item according to StreamType.Name. Any other name, a
        /// failed lookup or a failed check returns null. Each branch first requires
        /// DidStartWatching with its own criteria and later WatchedLessThanMaximumPercentage
        /// against the content's length, and no Rated18 content becomes an item here.
        /// </summary>
        private async Task<IContinueWatchable?> ConvertLastViewedPositionItemToModel(IStreamPosition position, ContinueWatchingSettings config)
        {
            IContinueWatchable? continueWatchableItem = null;

            switch (position.StreamType.Name)
            {
                case "Recording":
                    if (DidStartWatching(position, config.RecordingCriteria))
                    {
                        var response = await _RecordingService.GetRecording(position.ContentId).ConfigureAwait(false);
                        var recording = response?.Result;

                        if (recording?.Airing?.Program != null && recording.Airing.Program.ParentalRating != ParentalRating.Rated18)
                        {
                            // Recording length is End minus Start. For example, a 19:00 to 20:00
                            // recording gives 3600 seconds for the percentage check.
                            var elapsedTime = recording.End - recording.Start;

                            if (WatchedLessThanMaximumPercentage(elapsedTime.TotalSeconds, position, config.RecordingCriteria))
                            {
                                continueWatchableItem = new DomainModelRecordingToRecordingAdapter(response!.Result, true);
                            }
                        }
                    }
                    
                    break;

                case "Airing":
                    if (DidStartWatching(position, config.CatchUpCriteria))
                    {
                        var response = await _AiringService.GetAiring(position.ContentId).ConfigureAwait(false);
                        var airing = response.Result;

                        if (airing?.Program != null)
                        {
                            var elapsedTime = airing.End - airing.Start;
                            if (WatchedLessThanMaximumPercentage(elapsedTime.TotalSeconds, position, config.CatchUpCriteria))
                            {
                                // The airing is tracked and watched even when no item is created
                                // for it below, so ContinueWatchingAiringOnPropertyChanged can add
                                // it once CanReplay turns true.
                                _CwAiringCache.Add(airing);
                                airing.PropertyChanged += ContinueWatchingAiringOnPropertyChanged;

                                // CanReplay must be exactly true. Null or false leaves the airing
                                // tracked but without an item.
                                if(airing.Program.ParentalRating != ParentalRating.Rated18 && airing.CanReplay == true)
                                {
                                    continueWatchableItem = new AiringToBroadcastAdapter(airing);
                                }
                            }
                        }
                    }

                    break;

                case "VOD":
                    if (DidStartWatching(position, config.VodCriteria))
                    {
                        // The account and client identifier fetches are started before the catalog
                        // lookup so they run alongside it. They are awaited only if the item
                        // passes every check.
                        var getAccountIdentifierTask = _AccountIdentifierProvider.GetValue();
                        var getClientIdentifierTask = _ClientIdentifierProvider.GetValue();

                        var variantResult = await _BrowseService.GetVODVariantGroup(new VODVariantId(position.ContentId)).ConfigureAwait(false);
                        if (variantResult.IsSuccessful)
                        {
                            var vod = variantResult.Result;

                            // Only variant groups that expose retail information are considered,
                            // and only when they are rented or subscribed.
                            if (vod is IVODVariantGroupRetailAwareAdapter retailsAccessor)
                            {
                                if (retailsAccessor.ParentalRating != Bellelin.TV.VODCatalog.API.ParentalRating.Rated18 
                                    && (retailsAccessor.State == VODVariantRetailState.Rented 
                                    || retailsAccessor.State == VODVariantRetailState.Subscribed))
                                {
                                    // With no duration the total is 0, and
                                    // WatchedLessThanMaximumPercentage then returns false whenever
                                    // a position and criteria exist.
                                    var elapsedTime = retailsAccessor.Duration?.TotalSeconds ?? 0;
                                    if (WatchedLessThanMaximumPercentage(elapsedTime, position, config.VodCriteria))
                                    {
                                        await Task.WhenAll(getAccountIdentifierTask, getClientIdentifierTask).ConfigureAwait(false);

                                        var accountIdentifier = getAccountIdentifierTask.Result;
                                        var clientIdentifier = getClientIdentifierTask.Result;

                                        continueWatchableItem = new DomainModelVODVariantGroupToVODAdapter(vod, accountIdentifier, clientIdentifier);
                                    }
                                }
                            }
                        }
                    }

                    break;
                default:
                    break;
            }

            return continueWatchableItem;
        }

        /// <summary>
        /// Reacts only to CanReplay changes of tracked airings. A Rated18 or non-replayable airing
        /// has its item removed and is then untracked. A replayable airing with no item yet gets a
        /// new broadcast appended and contextualized with freshly fetched contexts.
        /// </summary>
        private void ContinueWatchingAiringOnPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IAiring.CanReplay))
            {
                var airing = (IAiring?)sender;
                if (airing == null)
                {
                    return;
                }

                var airingId = airing.Id;
                var canReplay = airing.CanReplay;
                var parentalRating = airing.Program?.ParentalRating;

                var existingContinueWatchableItem = MutableContinueWatchingItems.FirstOrDefault(i => i is IBroadcast broadcast && broadcast.Id == airingId);
                // Untracking happens only when an item was removed, so an airing that was never
                // shown keeps its handler and can still be added on a later change.
                if (parentalRating == ParentalRating.Rated18 || canReplay != true)
                {
                    if (existingContinueWatchableItem != null)
                    {
                        MutableContinueWatchingItems.Remove(existingContinueWatchableItem);

                        _CwAiringCache.Remove(airing);
                        airing.PropertyChanged -= ContinueWatchingAiringOnPropertyChanged;
                    }
                    return;
                }

                // The airing is already listed, so nothing is added.
                if (existingContinueWatchableItem != null)
                {
                    return;
                }

                Broadcast newBroadcast = new Bellelin.TV.DrabeTec.ViewModels.Implementation.AiringToBroadcastAdapter(airing);
                // The broadcast is added to the list before any of its contexts are fetched.
                MutableContinueWatchingItems.Add(newBroadcast);

                var cancellationToken = CancellationToken.None;
                var recordingsContextTask = ContextRetriever.FetchRecordingContext(_RecordingService, MutableErrors, CancellationToken.None);
                var seriesDetailContextTask = ContextRetriever.FetchSeriesDetailContext(_SeriesDetailService, MutableErrors, cancellationToken);
                var subscriptionContextTask = ContextRetriever.FetchSubscriptionContext(_ReadonlyAccountProvider, _SubscriptionService, MutableErrors, cancellationToken);
                var timeContextTask = ContextRetriever.FetchTimeContext(_IntervalClock, cancellationToken);
                var lastViewedPositionTask = ContextRetriever.FetchLastViewedPositionContext(_LastViewedPositionProvider, MutableErrors, cancellationToken);
                // The parental control context is fetched only for this airing's program.
                var parentalControlContexts = ContextRetriever.FetchParentalControlContexts(_ParentalControlService, new List<IProgram> { ((IBroadcast)newBroadcast).Program! }, MutableErrors, CancellationToken.None);
                Contextualizer.ContextualizeBroadcast(newBroadcast, AsyncToSyncAdapter.ScheduleMode.OnCallingThread, timeContextTask, subscriptionContextTask, recordingsContextTask, seriesDetailContextTask, parentalControlContexts, lastViewedPositionTask, MutableErrors, DisregardToken.None, CancellationToken.None);
            }
        }

        /// <summary>
        /// Requires a known position at or beyond MinimumWatched, and with no criteria the minimum
        /// is zero. Example: MinimumWatched 2 min and a position of 90 s gives false. A null
        /// position always gives false.
        /// </summary>
        private static bool DidStartWatching(IStreamPosition pos, ContinueWatchingSettings.Criteria? criteria)
        {
            return pos.Position.HasValue && pos.Position.Value >= (criteria?.MinimumWatched ?? TimeSpan.Zero);
        }

        /// <summary>
        /// Checks that the watched share of the content, after removing IgnoredBuffer, stays below
        /// MaximumWatchedPercentage, compared as the plain ratio watched/total. Example: total 3600
        /// s, buffer 300 s and watched 1650 s give 1650/3300 = 0.5, which is then compared with the
        /// setting.
        /// </summary>
        private static bool WatchedLessThanMaximumPercentage(double total, IStreamPosition pos, ContinueWatchingSettings.Criteria? criteria)
        {
            var watchedTime = pos.Position;
            if (watchedTime == null || criteria == null)
            {
                //no watched time or no criteria => no additional check
                return true;
            }

            const double minimum = 0;
            var buffered = criteria.IgnoredBuffer?.TotalSeconds ?? minimum;
            // The buffer is subtracted only when it is smaller than the total. For example, a
            // total of 200 s with a 300 s buffer stays at 200 s.
            if (buffered < total) 
            { 
                total -= buffered; 
            }

            // After the subtraction above, the total is zero only if it started at zero, such as a
            // missing VOD duration. That case returns false instead of dividing by zero.
            if (total == 0)
            {
                return false;
            }

            var ratio = (watchedTime.Value.TotalSeconds / total);

            return ratio < criteria.MaximumWatchedPercentage;
        }


        /// <summary>
        /// Supplies the full set of contexts to every listed item, grouped the same way as
        /// UpdateParentalControlContextForContinueWatching. VOD variants receive only the parental
        /// control and last viewed position contexts. A null sequence gives a completed task.
        /// </summary>
        private Task ContextualizeContinueWatchingItems(IEnumerable<IContinueWatchable>? continueWatchingItems, Task<DateTime?> timeContextTask, Task<IFeatureSubscription?>? subscriptionContextTask, Task<IEnumerable<Bellelin.TV.DomainModel.IRecording>?>? recordingsContextTask, Task<IEnumerable<ISeriesDetail>?>? seriesDetailContextTask, Task<IEnumerable<IStreamPosition>?>? lastViewedStreamPositionTask, CancellationToken? token)
        {
            var getContextTasks = Task.CompletedTask;
            // The items are copied to a list first, so later changes to the collection do not
            // affect this pass.
            var continueWatchingItemsList = continueWatchingItems?.ToList();
            if (continueWatchingItemsList != null)
            {
                var broadcasts = new List<IBroadcast>();
                var programs = new List<IProgram>();
                var recordings = new List<IRecording>();
                var recordedPrograms = new List<IProgram>();
                var vods = new List<IVODVariant>();

                foreach (var item in continueWatchingItemsList)
                {
                    switch (item)
                    {
                        case IBroadcast broadcast:
                            {
                                broadcasts.Add(broadcast);

                                if (broadcast.Program is IProgram program)
                                {
                                    programs.Add(program);
                                }

                                break;
                            }
                        case IRecording recording:
                            {
                                recordings.Add(recording);

                                if (recording.Broadcast?.Program is IProgram program)
                                {
                                    recordedPrograms.Add(program);
                                }

                                break;
                            }
                        case IVOD vod:
                            {
                                if (vod.MainVODVariant is IVODVariant mainVODVariant)
                                {
                                    vods.Add(mainVODVariant);
                                }

                                break;
                            }
                    }
                }

                var tasks = new List<Task>();

                if (broadcasts.Any())
                {
                    var programParentalControlContexts = ContextRetriever.FetchParentalControlContexts(_ParentalControlService, programs, MutableErrors, token);
                    var task = Contextualizer.ContextualizeBroadcasts(broadcasts.OfType<Broadcast>(), AsyncToSyncAdapter.ScheduleMode.OnCallingThread, timeContextTask, subscriptionContextTask, recordingsContextTask, seriesDetailContextTask, programParentalControlContexts, lastViewedStreamPositionTask, MutableErrors, DisregardToken.None, token);
                    tasks.Add(task);
                }

                if (recordings.Any())
                {
                    var recordedProgramParentalControlContexts = ContextRetriever.FetchParentalControlContexts(_ParentalControlService, recordedPrograms, MutableErrors, token);
                    var task = Contextualizer.ContextualizeRecordings(recordings.OfType<Recording>(), AsyncToSyncAdapter.ScheduleMode.OnCallingThread, timeContextTask, subscriptionContextTask, recordingsContextTask, seriesDetailContextTask, recordedProgramParentalControlContexts, lastViewedStreamPositionTask, MutableErrors, DisregardToken.None, token);
                    tasks.Add(task);
                }

                if (vods.Any())
                {
                    var vodParentalContexts = ContextRetriever.FetchParentalControlContexts(_ParentalControlService, vods, MutableErrors, token);
                    var task = Contextualizer.ContextualizeVODVariants(vods.OfType<BaseVODVariant>(), AsyncToSyncAdapter.ScheduleMode.OnCallingThread, vodParentalContexts, lastViewedStreamPositionTask, MutableErrors, DisregardToken.None, token);
                    tasks.Add(task);
                }

                // The returned task covers only the groups that had items; with none, it completes
                // at once.
                getContextTasks = Task.WhenAll(tasks);
            }

            return getContextTasks;
        }

        #endregion
    }
}
