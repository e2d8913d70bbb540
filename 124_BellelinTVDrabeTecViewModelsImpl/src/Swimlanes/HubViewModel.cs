using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Threading;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Services;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.Swimlanes;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD;
using Bellelin.TV.Model;
using Bellelin.TV.UserProfile.OTT;
using IAccessPoint = Bellelin.TV.DrabeTec.ViewModels.API.Swimlanes.IAccessPoint;
using IAiringService = Bellelin.TV.DomainModelServices.TaskBased.IAiringService;
using IProgram = Bellelin.TV.DrabeTec.ViewModels.API.IProgram;
using Recording = Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings.Recording;
using IVODVariantGroup = Bellelin.API.VODCatalog.IVODVariantGroup;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Swimlanes
{
    /// <summary>
    /// The legacy hub: loads the access points of the swimlane service, and for the selected one
    /// (the first when none is selected) its swimlanes with their items. Broadcasts, channels and
    /// recordings on the lanes get their time, recording, subscription, last viewed position and
    /// parental control context, refreshed on every tick of the interval clock. Consents are asked
    /// for the app profiles that manage them.
    /// </summary>
    public class HubViewModel : BaseHubViewModel, IDisposable
    {
        private readonly ISwimLaneService _SwimLaneService;
        private readonly IParentalControlService _ParentalControlService;
        private readonly IValueProvider<IParentalControlStatus> _ParentalControlStatusProvider;
        private readonly IRecordingService _RecordingService;
        private readonly ISeriesDetailService _SeriesDetailService;
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;
        private readonly IAiringService _AiringService;
        private readonly IntervalClock _IntervalClock;
        private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
        private readonly ISubscriptionService _SubscriptionService;
        private readonly IValueProvider<AccountIdentifier> _AccountIdentifierProvider;
        private readonly IValueProvider<ClientIdentifier> _ClientIdentifierProvider;
        private readonly IValueProvider<Bellelin.TV.UserProfile.OTT.UserProfile> _UserProfileProvider;
        private IParentalControlStatus _ParentalControlStatus;

        /// <summary>
        /// The client access points behind AvailableAccessPoints, by id.
        /// </summary>
        private IReadOnlyDictionary<string, Bellelin.TV.Client.Models.IAccessPoint> _ClientAccessPoints =
            new Dictionary<string, Bellelin.TV.Client.Models.IAccessPoint>();
        protected readonly ObservableCollection<IError> MutableErrors;

        public HubViewModel(
            ISwimLaneService swimLaneService,
            IParentalControlService parentalControlService,
            IValueProvider<IParentalControlStatus> parentalControlStatusProvider,
            IRecordingService recordingService,
            ISeriesDetailService seriesDetailService,
            ILastViewedPositionProvider lastViewedPositionProvider,
            ILastViewedPositionStorage lastViewedPositionStorage,
            IAiringService airingService,
            IntervalClock intervalClock,
            IReadOnlyAccountProvider readOnlyAccountProvider,
            ISubscriptionService subscriptionService,
            IValueProvider<AccountIdentifier> accountIdentifierProvider,
            IValueProvider<ClientIdentifier> clientIdentifierProvider,
            IValueProvider<Bellelin.TV.UserProfile.OTT.UserProfile> userProfileProvider)
        {
            _SwimLaneService = swimLaneService ?? throw new ArgumentNullException(nameof(swimLaneService));
            _ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            _ParentalControlStatusProvider = parentalControlStatusProvider ?? throw new ArgumentNullException(nameof(parentalControlStatusProvider));
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            _IntervalClock = intervalClock ?? throw new ArgumentNullException(nameof(intervalClock));
            _ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
            _SubscriptionService = subscriptionService ?? throw new ArgumentNullException(nameof(subscriptionService));
            _AccountIdentifierProvider = accountIdentifierProvider ?? throw new ArgumentNullException(nameof(accountIdentifierProvider));
            _ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
            _UserProfileProvider = userProfileProvider ?? throw new ArgumentNullException(nameof(userProfileProvider));

            MutableErrors = new ObservableCollection<IError>();
            Errors = new ReadOnlyObservableCollection<IError>(MutableErrors);
            AvailableAccessPoints = new ReadOnlyObservableCollection<IAccessPoint>(new ObservableCollection<IAccessPoint>());
            Swimlanes = new ReadOnlyObservableCollection<ISwimlane>(new ObservableCollection<ISwimlane>());

            PropertyChanged += ThisPropertyChanged;
            _IntervalClock.IntervalElapsed += IntervalClockOnIntervalElapsed;
            _RecordingService.RecordingChanged += RecordingServiceOnRecordingChanged;
            _LastViewedPositionStorage.LastViewedPositionChanged += LastViewedPositionStorageOnLastViewedPositionChanged;

            // Not awaited, so the constructor returns before the status is known.
            _ = GetParentalControlStatusAndStartListeningForChanges();
        }

        #region + Load +

        protected override async Task LoadData(CancellationToken? token = null)
        {
            IsLoadingData = true;
            try
            {
                var consentsTask = DetermineShouldAskForConsents(token);

                await LoadAccessPoints(token).ConfigureAwait(false);

                var selectedAccessPoint = SelectedAccessPoint;
                if (selectedAccessPoint == null)
                {
                    // Selecting the first access point loads its swimlanes through the property
                    // change.
                    SelectedAccessPoint = AvailableAccessPoints.FirstOrDefault();
                }
                else
                {
                    await LoadSwimlanes(selectedAccessPoint, token).ConfigureAwait(false);
                }

                await consentsTask.ConfigureAwait(false);
            }
            catch (Exception e)
            {
                AddError("LoadData_failed", e, () => LoadData(token));
            }
            finally
            {
                IsLoadingData = false;
            }
        }

        private async Task LoadAccessPoints(CancellationToken? token)
        {
            IsLoadingAvailableAccessPoints = true;
            try
            {
                var result = await _SwimLaneService.GetAccessPoints(token).ConfigureAwait(false);
                if (result == null || !result.IsSuccessful)
                {
                    AddError("GetAccessPoints_failed", new Exception(result?.Error?.Details), () => LoadData(token));
                    return;
                }

                var clientAccessPoints = (result.Result ?? new List<Bellelin.TV.Client.Models.IAccessPoint>())
                    .Where(accessPoint => accessPoint?.Id != null)
                    .GroupBy(accessPoint => accessPoint.Id)
                    .Select(group => group.First())
                    .ToList();

                _ClientAccessPoints = clientAccessPoints.ToDictionary(accessPoint => accessPoint.Id);
                AvailableAccessPoints = new ReadOnlyObservableCollection<IAccessPoint>(new ObservableCollection<IAccessPoint>(
                    clientAccessPoints.Select(accessPoint => (IAccessPoint)new ClientAccessPointToAccessPointAdapter(accessPoint))));
            }
            finally
            {
                IsLoadingAvailableAccessPoints = false;
            }
        }

        private async Task LoadSwimlanes(IAccessPoint accessPoint, CancellationToken? token)
        {
#pragma warning disable CS0618 // IsLoadingSwimlanes still backs the interface member
            IsLoadingSwimlanes = true;
#pragma warning restore CS0618
            try
            {
                DisposeSwimlanes(Swimlanes);

                if ((accessPoint as AccessPoint)?.Id is not { } accessPointId || !_ClientAccessPoints.TryGetValue(accessPointId, out var clientAccessPoint))
                {
                    Swimlanes = new ReadOnlyObservableCollection<ISwimlane>(new ObservableCollection<ISwimlane>());
                    return;
                }

                var accountIdentifier = await _AccountIdentifierProvider.GetValue(token).ConfigureAwait(false);
                var clientIdentifier = await _ClientIdentifierProvider.GetValue(token).ConfigureAwait(false);

                var clientSwimlanes = clientAccessPoint.SwimLanes ?? new List<ISwimLane>();
                // Every lane's items are requested at once; the lanes keep their order.
                var swimlaneTasks = clientSwimlanes
                    .Where(swimLane => swimLane != null)
                    .Select(swimLane => LoadSwimlane(swimLane, accountIdentifier, clientIdentifier, token))
                    .ToList();
                var swimlanes = await Task.WhenAll(swimlaneTasks).ConfigureAwait(false);

                Swimlanes = new ReadOnlyObservableCollection<ISwimlane>(new ObservableCollection<ISwimlane>(
                    swimlanes.Where(swimlane => swimlane != null)));

                await ContextualizeSwimlanes(token).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                AddError("LoadSwimlanes_failed", e, () => LoadSwimlanes(accessPoint, token));
            }
            finally
            {
#pragma warning disable CS0618
                IsLoadingSwimlanes = false;
#pragma warning restore CS0618
            }
        }

        /// <summary>
        /// Returns null for a lane without items that is not to be shown when empty, or whose items
        /// could not be loaded (after adding a warning).
        /// </summary>
        private async Task<ISwimlane> LoadSwimlane(ISwimLane clientSwimlane, AccountIdentifier accountIdentifier,
            ClientIdentifier clientIdentifier, CancellationToken? token)
        {
            var result = await _SwimLaneService.GetSwimLaneItems(clientSwimlane, token).ConfigureAwait(false);
            if (result == null || !result.IsSuccessful)
            {
                AddError("GetSwimLaneItems_failed", new Exception(result?.Error?.Details), null, ErrorType.ExceptionWarning);
                return null;
            }

            var items = (result.Result ?? new List<ISwimLaneItem>())
                .OrderBy(item => item.Index)
                .Select(item => ConvertSwimlaneItem(item, accountIdentifier, clientIdentifier))
                .Where(item => item != null)
                .ToList();

            if (!items.Any() && !clientSwimlane.ShouldShowIfEmpty)
                return null;

            var swimlane = new ClientSwimlaneToSwimlaneAdapter(clientSwimlane);
            foreach (var item in items)
            {
                swimlane.MutableItems.Add(item);
            }
            return swimlane;
        }

        /// <summary>
        /// Wraps a client lane item in the view model of its kind; kinds the hub cannot show give
        /// null.
        /// </summary>
        private static ISwimlaneItem ConvertSwimlaneItem(ISwimLaneItem item, AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier)
        {
            switch (item)
            {
                case NavigationSwimLaneItem navigationItem:
                    return new SwimlaneItem<INavigationSwimlaneItem>(new NavigationSwimlaneItemToNavigationSwimlaneItemAdapter(navigationItem));
                case IAiring airing:
                    return new BroadcastSwimlaneItem(new AiringToBroadcastAdapter(airing));
                case Bellelin.TV.DomainModel.IChannel channel:
                    return new ChannelSwimlaneItem(new ChannelToChannelAdapter(channel));
                case Bellelin.TV.DomainModel.IRecording recording:
                    return new RecordingSwimlaneItem(new DomainModelRecordingToRecordingAdapter(recording));
                case IVODVariantGroup vodVariantGroup when accountIdentifier != null && clientIdentifier != null:
                    return new VODSwimlaneItem(new DomainModelVODVariantGroupToVODAdapter(vodVariantGroup, accountIdentifier, clientIdentifier));
                default:
                    return null;
            }
        }

        private async Task DetermineShouldAskForConsents(CancellationToken? token)
        {
            try
            {
                var userProfile = await _UserProfileProvider.GetValue(token).ConfigureAwait(false);
                // The app profiles for which consent answers are kept (see ConsentsViewModel).
                ShouldAskForConsents = userProfile?.Role?.AppProfile == AppProfile.TvApp00001
                                       || userProfile?.Role?.AppProfile == AppProfile.TvApp00002;
            }
            catch (Exception e)
            {
                ShouldAskForConsents = false;
                AddError("DetermineShouldAskForConsents_failed", e, null, ErrorType.ExceptionWarning);
            }
        }

        #endregion

        #region + Context +

        private async Task ContextualizeSwimlanes(CancellationToken? token)
        {
            var items = (Swimlanes ?? new ReadOnlyObservableCollection<ISwimlane>(new ObservableCollection<ISwimlane>()))
                .SelectMany(swimlane => swimlane.Items)
                .ToList();

            var broadcasts = items.OfType<ISwimlaneItem<API.IBroadcast>>().Select(item => item.ContainedItem).OfType<Broadcast>().ToList();
            var channels = items.OfType<ISwimlaneItem<API.IChannel>>().Select(item => item.ContainedItem).OfType<Channel>().ToList();
            var recordings = items.OfType<ISwimlaneItem<API.Recordings.IRecording>>().Select(item => item.ContainedItem).OfType<Recording>().ToList();

            if (!broadcasts.Any() && !channels.Any() && !recordings.Any())
                return;

            IsLoadingContexts = true;
            try
            {
                var errors = MutableErrors;
                var timeContextTask = ContextRetriever.FetchTimeContext(_IntervalClock, token);
                var recordingsContextTask = ContextRetriever.FetchRecordingContext(_RecordingService, errors, token);
                var seriesDetailContextTask = ContextRetriever.FetchSeriesDetailContext(_SeriesDetailService, errors, token);
                var subscriptionContextTask = ContextRetriever.FetchSubscriptionContext(_ReadOnlyAccountProvider, _SubscriptionService, errors, token);
                var lastViewedPositionContextTask = ContextRetriever.FetchLastViewedPositionContext(_LastViewedPositionProvider, errors, token);

                var tasks = new List<Task>(3);

                if (broadcasts.Any())
                {
                    var programs = broadcasts.Select(broadcast => ((API.IBroadcast)broadcast).Program).Where(program => program != null).ToList<IProgram>();
                    tasks.Add(Contextualizer.ContextualizeBroadcasts(broadcasts,
                        AsyncToSyncAdapter.ScheduleMode.OnCallingThread,
                        timeContextTask,
                        subscriptionContextTask,
                        recordingsContextTask,
                        seriesDetailContextTask,
                        ContextRetriever.FetchParentalControlContexts(_ParentalControlService, programs, errors, token),
                        lastViewedPositionContextTask,
                        errors,
                        DisregardToken.None,
                        token));
                }

                if (channels.Any())
                {
                    tasks.Add(ContextualizeChannels(channels, timeContextTask, subscriptionContextTask, recordingsContextTask,
                        seriesDetailContextTask, lastViewedPositionContextTask, token));
                }

                if (recordings.Any())
                {
                    var programs = recordings.Select(recording => ((API.Recordings.IRecording)recording).Broadcast?.Program).Where(program => program != null).ToList<IProgram>();
                    tasks.Add(Contextualizer.ContextualizeRecordings(recordings,
                        AsyncToSyncAdapter.ScheduleMode.OnCallingThread,
                        timeContextTask,
                        subscriptionContextTask,
                        recordingsContextTask,
                        seriesDetailContextTask,
                        ContextRetriever.FetchParentalControlContexts(_ParentalControlService, programs, errors, token),
                        lastViewedPositionContextTask,
                        errors,
                        DisregardToken.None,
                        token));
                }

                await Task.WhenAll(tasks).ConfigureAwait(false);
            }
            finally
            {
                IsLoadingContexts = false;
            }
        }

        /// <summary>
        /// Channels first get what is on now at the clock's time; the parental control context is
        /// then fetched for those live programmes.
        /// </summary>
        private async Task ContextualizeChannels(List<Channel> channels, Task<DateTime?> timeContextTask,
            Task<IFeatureSubscription> subscriptionContextTask, Task<IEnumerable<Bellelin.TV.DomainModel.IRecording>> recordingsContextTask,
            Task<IEnumerable<ISeriesDetail>> seriesDetailContextTask, Task<IEnumerable<IStreamPosition>> lastViewedPositionContextTask,
            CancellationToken? token)
        {
            var errors = MutableErrors;
            var currentTime = await timeContextTask.ConfigureAwait(false);
            var currentBroadcastsTask = ContextRetriever.FetchCurrentBroadcastContext(_AiringService, channels, currentTime, errors, token);
            var currentBroadcasts = await currentBroadcastsTask.ConfigureAwait(false);
            var programs = currentBroadcasts?
                .Select(broadcast => broadcast?.Program)
                .Where(program => program != null)
                .ToList() ?? new List<IProgram>();

            await Contextualizer.ContextualizeChannels(channels,
                AsyncToSyncAdapter.ScheduleMode.OnCallingThread,
                currentBroadcastsTask,
                timeContextTask,
                subscriptionContextTask,
                recordingsContextTask,
                seriesDetailContextTask,
                ContextRetriever.FetchParentalControlContexts(_ParentalControlService, programs, errors, token),
                lastViewedPositionContextTask,
                errors,
                DisregardToken.None,
                token).ConfigureAwait(false);
        }

        private async Task RefreshContexts()
        {
            try
            {
                await ContextualizeSwimlanes(null).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                AddError("ContextualizeSwimlanes_failed", e, null, ErrorType.ExceptionWarning);
            }
        }

        #endregion

        #region + Events +

        private void ThisPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(SelectedAccessPoint))
                _ = LoadSwimlanes(SelectedAccessPoint, null);
        }

        private void IntervalClockOnIntervalElapsed(object sender, DateTime e) => _ = RefreshContexts();

        private void RecordingServiceOnRecordingChanged(object sender, Bellelin.TV.DomainModelServiceDefinition.RecordingChangedEventArgs e) => _ = RefreshContexts();

        private void LastViewedPositionStorageOnLastViewedPositionChanged(object sender, EventArgs e) => _ = RefreshContexts();

        protected virtual async Task GetParentalControlStatusAndStartListeningForChanges(CancellationToken? cancellationToken = null)
        {
            StopListeningForChangesOnParentalControlStatus();

            _ParentalControlStatus = await _ParentalControlStatusProvider.GetValue(cancellationToken).ConfigureAwait(false);

            if (_ParentalControlStatus != null)
            {
                _ParentalControlStatus.PropertyChanged += ParentalControlStatusOnPropertyChanged;
                _ParentalControlStatus.ParentalControlSettingsChanged += ParentalControlSettingsChanged;
            }
        }

        protected virtual void StopListeningForChangesOnParentalControlStatus()
        {
            if (_ParentalControlStatus == null)
                return;

            _ParentalControlStatus.PropertyChanged -= ParentalControlStatusOnPropertyChanged;
            _ParentalControlStatus.ParentalControlSettingsChanged -= ParentalControlSettingsChanged;
        }

        protected virtual void ParentalControlStatusOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(IParentalControlStatus.IsEnabled))
                return;

            _ = RefreshContexts();
        }

        protected virtual void ParentalControlSettingsChanged(object sender, EventArgs eventArgs) => _ = RefreshContexts();

        #endregion

        private void AddError(string errorId, Exception e, Func<Task> retry, ErrorType errorType = ErrorType.ExceptionBlocking)
        {
            MutableErrors.Add(retry == null
                ? new Error.Error(errorId, errorType, e)
                : new Error.Error(errorId, errorType, e, () => _ = retry()));
        }

        private static void DisposeSwimlanes(IEnumerable<ISwimlane> swimlanes)
        {
            if (swimlanes == null)
                return;

            foreach (var swimlane in swimlanes.ToList())
            {
                (swimlane as IInternalDisposable)?.Dispose();
            }
        }

        protected virtual void Dispose()
        {
            PropertyChanged -= ThisPropertyChanged;
            _IntervalClock.IntervalElapsed -= IntervalClockOnIntervalElapsed;
            _RecordingService.RecordingChanged -= RecordingServiceOnRecordingChanged;
            _LastViewedPositionStorage.LastViewedPositionChanged -= LastViewedPositionStorageOnLastViewedPositionChanged;
            StopListeningForChangesOnParentalControlStatus();
            DisposeSwimlanes(Swimlanes);
        }

        void IDisposable.Dispose()
        {
            Dispose();
        }
    }
}
