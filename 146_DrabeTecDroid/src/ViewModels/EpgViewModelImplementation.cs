/*
 * Runs the TV guide screen. It loads the channel window for the selected date, keeps only
 * subscribed channels and posts them to the UI through LiveData. If any channel still lacks a
 * display number, posting waits until property-change events supply every number. Airings are
 * loaded per channel for the whole selected day and merged into a thread-safe cache keyed by
 * channel id. Each merge re-arms a 200 ms timer, and when it fires the cached rows are pushed to
 * their per-channel LiveData. Network changes, activity lifecycle callbacks and clock ticks show
 * or hide errors, reload data and refresh current-airing state. OnCleared detaches every handler
 * the class attached.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Runtime;
using AndroidX.Lifecycle;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Airing;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Channel;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Epg;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime;
using Bellelin.API;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.Collections;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using Bellelin.Core.Time;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model;
using Bellelin.TV.Application.Commands;
using static Bellelin.TV.Application.UseCases.RetrieveEPGWindowForUser;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.Identifiers;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.DrabeTec.ViewModels.Implementation;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.InteractiveEvents;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using Timer = System.Threading.Timer;

namespace DrabeTec.Droid.ViewModels
{
    /// <summary>
    /// Registers itself for application-wide activity lifecycle callbacks in the constructor, so it
    /// sees every activity's resume and stop, not only the guide's.
    /// </summary>
    public class EpgViewModelImplementation : EpgViewModel, Application.IActivityLifecycleCallbacks
    {
        #region Constructors

        /// <summary>
        /// Every dependency is null-checked and throws ArgumentNullException, so a built instance
        /// never holds a null service.
        /// </summary>
        public EpgViewModelImplementation(
            Bellelin.Core.CommandPattern.TaskBased.ICommand<ResponseModel> epgWindowCommand,
            IExecutionCapable epgWindowCommandCapable,
            IContextualCommand<GetAiringsParameters,IObservable<IResult<ICollection<IAiring>>>> getAiringsCommand,
            IExecutionCapable<GetAiringsParameters> getAiringsExecutionCapable,
            IConverter<IChannel, EpgChannel> channelToEpgChannelConverter,
            IConverter<IAiring, Models.Extended.EpgAiringContainer> airingToEpgAiringConverter,
            IParentalControlManagingService parentalControlManagingService,
            IConverter<ProgramMetadataVisibility, ProgramMetaVisibility> programMetaDataVisibilityConverter,
            IInteractiveEventService interactiveEventService,
            INavigationService navigationService,
            IExceptionReportingService exceptionReportingService,
            IAiringService airingService,
            ITimeService timeService,
            IntervalClock intervalClock,
            INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider)
        {
            EpgWindowCommand = epgWindowCommand ?? throw new ArgumentNullException(nameof(epgWindowCommand));
            EpgWindowCommandCapable = epgWindowCommandCapable ?? throw new ArgumentNullException(nameof(epgWindowCommandCapable));
            GetAiringsCommand = getAiringsCommand ?? throw new ArgumentNullException(nameof(getAiringsCommand));
            GetAiringsExecutionCapable = getAiringsExecutionCapable ?? throw new ArgumentNullException(nameof(getAiringsExecutionCapable));
            ChannelToEpgChannelConverter = channelToEpgChannelConverter ?? throw new ArgumentNullException(nameof(channelToEpgChannelConverter));
            AiringToEpgAiringConverter = airingToEpgAiringConverter ?? throw new ArgumentNullException(nameof(airingToEpgAiringConverter));
            ParentalControlManagingService = parentalControlManagingService ?? throw new ArgumentNullException(nameof(parentalControlManagingService));
            ProgramMetaDataVisibilityConverter = programMetaDataVisibilityConverter ?? throw new ArgumentNullException(nameof(programMetaDataVisibilityConverter));
            InteractiveEventService = interactiveEventService ?? throw new ArgumentNullException(nameof(interactiveEventService));
            NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            ExceptionReportingService  = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));

            _NetworkInformationReadOnlyProvider = networkInformationReadOnlyProvider ?? throw new ArgumentNullException(nameof(networkInformationReadOnlyProvider));
            // Two separate handlers hang on the same event: the first updates the connectivity
            // flag and the second triggers a reload. OnCleared removes both.
            _NetworkInformationReadOnlyProvider.NetworkInformationChanged += OnNetworkInformationChanged;
            _NetworkInformationReadOnlyProvider.NetworkInformationChanged += OnNetworkInformationChangedReloadEpgWindowHandler;

            // Fire-and-forget check. Until it completes, the flag keeps its default of false. If
            // the check also reports false, the setter sees no change and shows no error.
            _ = UpdateInternetIsAvailableProperty();

            _DatesLiveData = new MutableLiveData();
            _ChannelsLiveData = new MutableLiveData();
            _ParentalControlActiveLiveData = new MutableLiveData();
            _ParentalBlockSuccessfullyUnlockedLiveData = new MutableLiveData();

            _ChannelsInWindow = new List<IChannel>();
            _UIChannelsInWindowWithAirings = new ThreadSafeDictionary<string, ChannelWithAirings>();
            _ChannelsToBePostedToUi = new List<EpgChannel>();

            ((Application)DrabeTecAndroidApplication.Instance).RegisterActivityLifecycleCallbacks(this);

            AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            IntervalClock = intervalClock ?? throw new ArgumentNullException(nameof(intervalClock));
            // Must come after TimeService is assigned, because it reads the current time from it.
            SetCurrentTimeContext();

            _IsActive = true;
            // Created disarmed (infinite due time and period). PostChannelWithAirings arms it. The
            // callback runs on a thread-pool thread, which is why SendDataToUI posts with
            // PostValue.
            _Timer = new Timer(_ => { SendDataToUI(); }, null, Timeout.Infinite, Timeout.Infinite);
        }

        #endregion

        #region Static Members

        /// <summary>
        /// Used as the screen tag on every report sent to ExceptionReportingService.
        /// </summary>
        private const string ScreenName = "EPG";

        #endregion

        #region Private members

        /// <summary>
        /// Serializes the rebuilding of a cached row when a channel property changes.
        /// </summary>
        private readonly object _ChannelEventsLockObject = new object();
        /// <summary>
        /// Serializes cache updates triggered by airing property changes.
        /// </summary>
        private readonly object _AiringEventsLockObject = new object();
        /// <summary>
        /// Guards _ChannelsToBePostedToUi. The channel handler takes an upgradeable read lock and
        /// can move up to a write lock while holding it.
        /// </summary>
        private readonly ReaderWriterLockSlim _ChannelListLock = new ReaderWriterLockSlim();

        private readonly INetworkInformationReadOnlyProvider _NetworkInformationReadOnlyProvider;
        private readonly MutableLiveData _DatesLiveData;
        private readonly MutableLiveData _ChannelsLiveData;
        private readonly MutableLiveData _ParentalControlActiveLiveData;
        private readonly MutableLiveData _ParentalBlockSuccessfullyUnlockedLiveData;

        /// <summary>
        /// Rows that have received airings, keyed by channel id. Observer callbacks write to it and
        /// the timer reads it on other threads, so it must stay thread-safe.
        /// </summary>
        private readonly IConcurrentDictionary<string, ChannelWithAirings> _UIChannelsInWindowWithAirings;
        /// <summary>
        /// Subscribed channels of the last loaded window. LoadEpgWindow replaces it with a new list
        /// instead of mutating it.
        /// </summary>
        private List<IChannel> _ChannelsInWindow;
        /// <summary>
        /// Date whose data was last loaded. RefreshActiveChannels compares it with the selected
        /// date to avoid a redundant reload.
        /// </summary>
        private DateTime? _ActiveDate;

        /// <summary>
        /// False while the fragment is hidden. Lifecycle callbacks then neither refresh nor clear
        /// data.
        /// </summary>
        private bool _IsActive;
        private readonly Timer _Timer;
        /// <summary>
        /// Each post restarts the timer at this delay. A burst of updates therefore produces a
        /// single UI push 200 ms after the last one.
        /// </summary>
        private const int ThrottleInterval = 200; // in milliseconds

        private bool _InternetIsAvailable;
        private DateTime _CurrentTimeContext;
        /// <summary>
        /// Converted channels held back while some display number is still -1. Emptied once all
        /// numbers are known and the sorted list is posted.
        /// </summary>
        private readonly List<EpgChannel> _ChannelsToBePostedToUi;

        #endregion

        #region Properties

        protected Bellelin.Core.CommandPattern.TaskBased.ICommand<ResponseModel> EpgWindowCommand { get; }
        protected IExecutionCapable EpgWindowCommandCapable { get; }
        protected IContextualCommand<GetAiringsParameters, IObservable<IResult<ICollection<IAiring>>>> GetAiringsCommand { get; }
        protected IExecutionCapable<GetAiringsParameters> GetAiringsExecutionCapable { get; }
        protected IConverter<IChannel, EpgChannel> ChannelToEpgChannelConverter { get; }
        protected IConverter<IAiring, Models.Extended.EpgAiringContainer> AiringToEpgAiringConverter { get; }
        protected IParentalControlManagingService ParentalControlManagingService { get; }
        protected IConverter<ProgramMetadataVisibility, ProgramMetaVisibility> ProgramMetaDataVisibilityConverter { get; }
        protected IInteractiveEventService InteractiveEventService { get; }
        protected INavigationService NavigationService { get; }
        protected IExceptionReportingService ExceptionReportingService { get; }
        protected IAiringService AiringService { get; }
        protected ITimeService TimeService { get; }
        protected IntervalClock IntervalClock { get; }

        /// <summary>
        /// Only a real transition acts. Going false to true hides the network error before storing
        /// the flag; going true to false stores it and then shows the error; setting the same value
        /// does nothing.
        /// </summary>
        protected bool InternetIsAvailable
        {
            get => _InternetIsAvailable;
            private set
            {
                if (_InternetIsAvailable == value)
                {
                    return;
                }

                if (value)
                {
                    HideFullScreenError(ErrorType.NetworkError);
                }

                _InternetIsAvailable = value;

                // Only show the Network error when we move toward having no internet connectivity.
                if (!value)
                {
                    ShowFullScreenError(ErrorType.NetworkError);
                }
            }
        }

        public override LiveData ParentalBlockSuccessfullyUnlocked => _ParentalBlockSuccessfullyUnlockedLiveData;

        #endregion

        #region Methods > EpgViewModel

        /// <summary>
        /// A cached airing that is live opens the player on the channel. Any other airing id,
        /// including one not found in the row, opens the player on that airing. A click on a
        /// channel that is not cached does nothing.
        /// </summary>
        public override void AiringClicked(string airingId, string channelId)
        {
            if (!_UIChannelsInWindowWithAirings.TryGetValue(channelId, out var channel))
            {
                return;
            }

            var airing = channel.Airings?.FirstOrDefault(airing => airing?.Id == airingId);
            if (airing != null && airing.Live)
            {
                NavigationService.StartActivityPlayer(channelId, PlayerDataType.Channel);
            }
            else
            {
                NavigationService.StartActivityPlayer(airingId, PlayerDataType.Airing);
            }
        }

        public override LiveData Channels()
        {
            return _ChannelsLiveData;
        }

        /// <summary>
        /// Fire-and-forget. The answer arrives later through the ParentalControlActive LiveData.
        /// </summary>
        public override void CheckParentalControlActive()
        {
            CheckParentalControlActiveAsync();
        }

        public override LiveData Dates()
        {
            return _DatesLiveData;
        }

        /// <summary>
        /// Dropping the row from the cache and unhooking its channel and airing handlers keeps
        /// later property changes from reposting a row that is no longer shown.
        /// </summary>
        public override void FragmentPaused(string channelId)
        {
            if (!_UIChannelsInWindowWithAirings.TryRemove(channelId, out var removedDateChannelWithAirings))
            {
                return;
            }
            CleanUpChannelWithAiringsObservers(removedDateChannelWithAirings);
        }

        /// <summary>
        /// Returns the cached row with its airings if there is one. Otherwise it builds an
        /// airing-less row from the window channel and hooks that channel's PropertyChanged. The
        /// new row is not cached; a row enters the cache only when airings arrive through
        /// PostChannelWithAirings.
        /// </summary>
        public override ChannelWithAirings GetChannelWithAirings(string channelId)
        {
            if (_UIChannelsInWindowWithAirings.TryGetValue(channelId, out var channelWithAirings))
            {
                return channelWithAirings;
            }

            var channel = _ChannelsInWindow.FirstOrDefault(x => x.Id == channelId);
            if (channel == null)
            {
                return null;
            }

            AssignEventToChannel(channel);
            return new ChannelWithAirings(ChannelToEpgChannelConverter.Convert(channel));
        }

        public override LiveData ParentalControlActive()
        {
            return _ParentalControlActiveLiveData;
        }

        public override void ReloadEpgWindow()
        {
            // Not awaited. LoadEpgWindow catches and reports its own exceptions.
            _ = LoadEpgWindow(); // ReSharper disable once UnobservedAwaitableExpression
        }

        public override void UnlockParentalBlock(string pin)
        {
            _ = UnlockParentalBlockAsync(pin);
        }

        protected override void ClearCache()
        {
            ClearData();
        }

        protected override void LoadAiringsByChannelId(ChannelWithAirings channel)
        {
            LoadAiringsOfChannel(channel);
        }

        /// <summary>
        /// Showing again refreshes airings before the view is marked active. Hiding clears cached
        /// airings first and then marks it inactive.
        /// </summary>
        protected override void OnHiddenChanged(Java.Lang.Boolean isHidden)
        {
            if (isHidden == Java.Lang.Boolean.False)
            {
                RefreshActiveChannels();

                _IsActive = true;
            }
            else
            {
                ClearData();

                _IsActive = false;
            }
        }

        /// <summary>
        /// With no active date it always refreshes. With one, it refreshes only when the selected
        /// day of year differs. For example, active day 64 with selected day 64 returns early,
        /// while selected day 65 reloads. Only the day of year is compared. If the selected value
        /// is not a Calendar, nothing happens.
        /// </summary>
        protected override void RefreshActiveChannels()
        {
            if (_ActiveDate.HasValue)
            {
                if (SelectedDate().Value is not Java.Util.Calendar calendar)
                {
                    return;
                }

                var dateTime = calendar.ToDateTime();
                if (_ActiveDate.Value.DayOfYear == dateTime.DayOfYear)
                {
                    return;
                }
            }

            RefreshChannels();
        }

        /// <summary>
        /// Undoes every subscription made in the constructor and in OnActivityResumed, and disposes
        /// the throttle timer.
        /// </summary>
        protected override void OnCleared()
        {
            base.OnCleared();

            CleanUpAllChannelsWithAiringsObservers();

            _NetworkInformationReadOnlyProvider.NetworkInformationChanged -= OnNetworkInformationChanged;
            _NetworkInformationReadOnlyProvider.NetworkInformationChanged -= OnNetworkInformationChangedReloadEpgWindowHandler;

            ((Application)DrabeTecAndroidApplication.Instance).UnregisterActivityLifecycleCallbacks(this);
            IntervalClock.CurrentTimeChanged -= IntervalClockOnCurrentTimeChanged;
            IntervalClock.IntervalElapsed -= IntervalClockOnIntervalElapsed;
            _Timer.Dispose();
        }

        #endregion

        #region Methods

        #region Load EPG Window and Convert Channels

        /// <summary>
        /// Defaults the selected date to now when none is set. It then checks connectivity and
        /// command availability and runs the window command. A null result, a failed result, an
        /// empty channel list or a missing time window each ends in a full-screen error, and so
        /// does an exception, which is mapped by ExceptionMapper.
        /// </summary>
        private async Task LoadEpgWindow()
        {
            if (SelectedDate().Value == null)
            {
                SetSelectedDate(TimeUtils.CalendarInstance);
            }

            if (false == InternetIsAvailable)
            {
                ShowFullScreenError(ErrorType.NetworkError);
                return;
            }

            if (false == EpgWindowCommandCapable.CanExecute())
            {
                ExceptionReportingService.LogCantExecute(ScreenName, nameof(LoadEpgWindow));

                HandleFullScreenError(ErrorType.Generic);
                return;
            }

            try
            {
                // ConfigureAwait(false) lets the rest run off the main thread. That is why all UI
                // updates below go through PostValue.
                var responseModel = await EpgWindowCommand.Execute(CancellationToken.None).ConfigureAwait(false);
                var result = responseModel?.Result;
                if (result == null)
                {
                    ExceptionReportingService.LogCantExecute(ScreenName, nameof(EpgWindowCommand.Execute));

                    HandleFullScreenError(ErrorType.Generic);
                    return;
                }

                if (!result.IsSuccessful)
                {
                    var error = result.Error;

                    ExceptionReportingService.LogCcError(error, ScreenName, nameof(LoadEpgWindow));

                    HandleFullScreenError(ErrorMapper.Map(error));
                    return;
                }

                var timeWindow = responseModel.TimeWindow;
                if (false == result.Result.Any() || timeWindow == null)
                {
                    ExceptionReportingService.LogCantExecute(ScreenName, "Execute: result is empty.");

                    HandleFullScreenError(ErrorType.Generic);
                    return;
                }

                // Posts the list of calendar days covered by the returned window, for the date
                // picker.
                var dates = timeWindow.GetBetweenCalendars();
                PostDates(dates);

                // Recorded after a successful load, so RefreshActiveChannels can skip reloading
                // the same day.
                _ActiveDate = (SelectedDate().Value as Java.Util.Calendar)?.ToDateTime() ?? new Nullable<DateTime>();

                // A channel whose subscription flag is null counts as unsubscribed, because
                // GetValueOrDefault yields false.
                var channelsToShowListFromMW = result.Result.Where(x => x.IsUserTVSubscribedChannel.GetValueOrDefault()).ToList();

                _ChannelsInWindow = new List<IChannel>(channelsToShowListFromMW);
                ConvertAndPostChannels(channelsToShowListFromMW);
            }
            catch (Exception ex)
            {
                ExceptionReportingService.LogException(ex, ScreenName, nameof(LoadEpgWindow));

                HandleFullScreenError(ExceptionMapper.Map(ex));
            }
        }

        /// <summary>
        /// If any converted channel has display number -1, posting is deferred. The converted list
        /// is held and every source channel gets a PropertyChanged handler until
        /// OnChannelPropertyChanged sees all numbers. For example, numbers 5, -1 and 2 defer the
        /// post; 5, 7 and 2 post at once and stop the performance trace.
        /// </summary>
        private void ConvertAndPostChannels(List<IChannel> channelsToShowList)
        {
            if (channelsToShowList is null)
            {
                return;
            }
            var channels =
                channelsToShowList.Select(channel => ChannelToEpgChannelConverter.Convert(channel))
                    .ToList();

            if (channels.Any(channel => channel.TvDisplayNumber == -1))
            {
                _ChannelListLock.EnterWriteLock();

                try
                {
                    // Only the first deferred batch is stored. A reload while numbers are still
                    // pending adds no duplicates and hooks no handlers a second time.
                    if (!_ChannelsToBePostedToUi.Any())
                    {
                        _ChannelsToBePostedToUi.AddRange(channels);

                        foreach (var channel in channelsToShowList)
                        {
                            AssignEventToChannel(channel);
                        }
                    }
                }
                finally
                {
                    _ChannelListLock.ExitWriteLock();
                }

                return;
            }

            PostChannels(channels);
            DrabeTecAndroidApplication.Instance.PerformanceTracker.StopTrace(PerformanceTrace.TvGuideChannelsLoaded);
        }

        #endregion

        #region Load Airings Of Channel

        /// <summary>
        /// Loads one channel's airings from start to end of the selected day. Connectivity loss
        /// shows the full-screen network error. A missing channel id, a missing selected date, a
        /// refused command, a null observable or a thrown exception marks only that channel's row
        /// with an error.
        /// </summary>
        private void LoadAiringsOfChannel(ChannelWithAirings channel)
        {
            if (!InternetIsAvailable)
            {
                ShowFullScreenError(ErrorType.NetworkError);
                return;
            }

            var channelId = channel?.Channel?.Id;
            if (channelId == null)
            {
                ExceptionReportingService.LogCantExecute(ScreenName, "LoadAiringsOfChannel: channel not found.");

                HandleInScreenError(channel, ErrorType.Generic);
                return;
            }

            if (SelectedDate()?.Value is not Java.Util.Calendar dateCalendar)
            {
                ExceptionReportingService.LogCantExecute(ScreenName, "LoadAiringsOfChannel: current date not found.");

                HandleInScreenError(channel, ErrorType.Generic);
                return;
            }

            var channelToLoad = _ChannelsInWindow.FirstOrDefault(x => x.Id == channelId);
            // The parameter list always holds exactly one entry, the window channel matching the
            // id.
            var getAiringsParameters = ConstructGetAiringsParameters([channelToLoad], dateCalendar.ToDateTime());
            if (!GetAiringsExecutionCapable.CanExecute(getAiringsParameters))
            {
                ExceptionReportingService.LogCantExecute(ScreenName, nameof(GetAiringsCommand));

                HandleInScreenError(channel, ErrorType.Generic);
                return;
            }

            try
            {
                var subscribeable = GetAiringsCommand.Execute(getAiringsParameters);
                if (subscribeable == null)
                {
                    ExceptionReportingService.LogCantExecute(ScreenName, nameof(GetAiringsCommand));

                    HandleInScreenError(channel, ErrorType.Generic);
                    return;
                }

                // Results arrive asynchronously, possibly more than once. Each one is merged by
                // HandleAiringsObserverOnNext.
                subscribeable.Subscribe(HandleAiringsObserverOnNext, HandleAiringsObserverOnError);
            }
            catch (Exception ex)
            {
                ExceptionReportingService.LogException(ex, ScreenName, nameof(LoadAiringsOfChannel));

                HandleInScreenError(channel, ErrorType.Generic);
            }
        }

        /// <summary>
        /// Only logs. The channel's row keeps whatever state it had and gets no error marker.
        /// </summary>
        private void HandleAiringsObserverOnError(Exception ex)
        {
            ExceptionReportingService.LogException(ex, ScreenName, nameof(HandleAiringsObserverOnError));

            return;
        }

        /// <summary>
        /// The target channel is taken from the first airing's channel id, so each result is
        /// treated as belonging to one channel. Empty or null results, a missing channel id or a
        /// channel outside the current window are ignored.
        /// </summary>
        private void HandleAiringsObserverOnNext(IResult<ICollection<IAiring>> airingsResult)
        {
            var airings = airingsResult?.Result?.ToList();
            if (airings is not { Count: > 0 })
            {
                return;
            }

            var channelForAiringsId = airings.First().Channel?.Id;
            if (channelForAiringsId == null)
            {
                return;
            }

            var channelForAirings = _ChannelsInWindow.FirstOrDefault(x => x.Id == channelForAiringsId);
            if (channelForAirings == null)
            {
                return;
            }

            var airingsForTimeLine = new List<EpgAiring>();
            foreach (var airing in airings)
            {
                var airingContainer = AiringToEpgAiringConverter.Convert(airing);
                airingsForTimeLine.Add(airingContainer);
            }

            // Built as a fresh row with Loading false. PostChannelWithAirings merges it into any
            // existing cached row.
            var channelWithAirings = new ChannelWithAirings(ChannelToEpgChannelConverter.Convert(channelForAirings))
            {
                Loading = Java.Lang.Boolean.False,
                Airings = airingsForTimeLine
            };

            // Not awaited, so failures inside the async post are not observed here.
            PostChannelWithAirings(channelForAiringsId, channelWithAirings);
        }
        #endregion

        #region Setup UI

        /// <summary>
        /// Records the selected date as active before reloading. A later RefreshActiveChannels for
        /// the same day then returns early.
        /// </summary>
        private void RefreshChannels()
        {
            _ActiveDate = (SelectedDate().Value as Java.Util.Calendar)?.ToDateTime() ?? new Nullable<DateTime>();
            RefreshChannelsInCacheWithAirings();
        }

        /// <summary>
        /// Iterates a snapshot from ToArray, because observer callbacks may change the cache during
        /// the loop.
        /// </summary>
        private void RefreshChannelsInCacheWithAirings()
        {
            foreach (var channel in _UIChannelsInWindowWithAirings.ToArray())
            {
                // The pattern binds the value and filters out null entries.
                if (channel.Value is var channelWithAirings && channelWithAirings != null)
                {
                    LoadAiringsOfChannel(channelWithAirings);
                }
            }
        }
        #endregion

        #region Parental Control

        private async Task CheckParentalControlActiveAsync()
        {
            var parentalControlActive = await ParentalControlManagingService.IsParentalControlEnabledLocally().ConfigureAwait(false);
            _ParentalControlActiveLiveData.PostValue(parentalControlActive);
        }

        /// <summary>
        /// The PIN result is posted first, whether the unlock succeeded or not. Then parental
        /// visibility is recomputed in parallel for each cached row that has a MutableLiveData, and
        /// the method waits for all of them.
        /// </summary>
        private async Task UnlockParentalBlockAsync(string pin)
        {
            var success = await ParentalControlManagingService.DisableParentalControlTemporarilyIfNeeded(pin).ConfigureAwait(false);
            _ParentalBlockSuccessfullyUnlockedLiveData.PostValue(success);

            var channelWithAirings = _UIChannelsInWindowWithAirings.ToArray();
            var tasks = new List<Task>();
            foreach (var channel in channelWithAirings)
            {
                if (ChannelsWithAiringsLiveData[channel.Value?.Channel?.Id] is MutableLiveData)
                {
                    tasks.Add(UpdateParentalControlStatusAndUpdateUI(channel.Value));
                }
            }

            await Task.WhenAll(tasks).ConfigureAwait(false);
        }

        /// <summary>
        /// Rows without airings are skipped. Passing false skips the interactive lookup, so only
        /// parental visibility is recomputed before the same row object is reposted.
        /// </summary>
        private async Task UpdateParentalControlStatusAndUpdateUI(ChannelWithAirings channelWithAirings)
        {
            if (channelWithAirings?.Airings == null || !channelWithAirings.Airings.Any())
            {
                return;
            }

            if (ChannelsWithAiringsLiveData[channelWithAirings.Channel?.Id] is not MutableLiveData liveData)
            {
                return;
            }

            await AssignParentalControlVisibilityAndInteractiveEventSupportToAirings(channelWithAirings.Airings, false).ConfigureAwait(false);
            liveData.PostValue(channelWithAirings);
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Unhooks handlers and clears each cached row but leaves its key in the cache. A later
        /// refresh therefore reloads airings for the same channels.
        /// </summary>
        private void ClearData()
        {
            foreach (var channel in _UIChannelsInWindowWithAirings.ToArray())
            {
                var channelWithAirings = channel.Value;
                CleanUpChannelWithAiringsObservers(channelWithAirings);

                channelWithAirings.Clear();
            }
        }

        #endregion

        #region Error Handling

        private void HandleFullScreenError(ErrorType errorType)
        {
            ShowFullScreenError(errorType);
        }

        /// <summary>
        /// The error is shown inside the channel's own row. If that channel has no MutableLiveData,
        /// the error is only logged.
        /// </summary>
        private void HandleInScreenError(ChannelWithAirings channel, ErrorType errorType)
        {
            if (ChannelsWithAiringsLiveData[channel.Channel?.Id] is not MutableLiveData liveData)
            {
                ExceptionReportingService.LogCantExecute(ScreenName, "HandleInScreenError: no channel with given id found.");
                return;
            }

            channel.Loading = Java.Lang.Boolean.False;
            channel.Error = errorType;

            liveData.PostValue(channel);
        }
        #endregion

        #region Posting
        /// <summary>
        /// Wrapped in a Java ArrayList so the value can be handed to the Java-side LiveData
        /// observers.
        /// </summary>
        private void PostDates(List<Java.Util.Calendar> dates)
        {
            if (dates == null)
            {
                return;
            }

            var arrayList = new Java.Util.ArrayList(dates);
            _DatesLiveData.PostValue(arrayList);
        }

        private void PostChannels(List<EpgChannel> channels)
        {
            if (channels == null)
            {
                return;
            }

            var arrayList = new Java.Util.ArrayList(channels);
            _ChannelsLiveData.PostValue(arrayList);
        }

        /// <summary>
        /// Requires the channel to have a MutableLiveData. It first computes interactive support
        /// and parental visibility for the incoming airings. It then merges them into the cache: an
        /// unknown key stores the row as is, and a known key updates the existing row in place.
        /// Finally it re-arms the throttle timer instead of posting directly.
        /// </summary>
        private async Task PostChannelWithAirings(string channelId, ChannelWithAirings channelWithAirings)
        {
            if (ChannelsWithAiringsLiveData[channelId] is not MutableLiveData)
            {
                ExceptionReportingService.LogCantExecute(ScreenName, "PostChannelWithAirings: no channel with given id found.");
                return;
            }

            await AssignParentalControlVisibilityAndInteractiveEventSupportToAirings(channelWithAirings.Airings).ConfigureAwait(false);

            _ = _UIChannelsInWindowWithAirings.AddOrUpdate(channelId, channelWithAirings, (key, oldValue) =>
            {
                // Indexes are looked up in a copy but written to the live list. Appends only
                // extend the end, so indexes taken from the copy stay valid. For example, old
                // [A,B] and new [B',C] become [A,B',C].
                var oldAiringsCopy = oldValue.Airings?.ToList();
                if (oldAiringsCopy != null)
                {
                    foreach (var newAiring in channelWithAirings.Airings.ToList())
                    {
                        var existingIndex = oldAiringsCopy.FindIndex(x => x.Id == newAiring.Id);
                        if (existingIndex > -1)
                        {
                            oldValue.Airings[existingIndex] = newAiring;
                            continue;
                        }
                        AssignEventToAiring((newAiring as IContainer<IAiring>)?.ContainedItem);
                        oldValue.Airings.Add(newAiring);
                    }
                    return oldValue;
                }

                // Path for an existing row with no airings yet. All incoming airings get
                // PropertyChanged handlers and the row takes a copy of the new list.
                var airings = channelWithAirings.Airings?.Select(x => (x as IContainer<IAiring>)?.ContainedItem).ToList();
                if (airings != null && airings.Any())
                {
                    AssignEventsToAiring(airings);
                }
                oldValue.Airings = new List<EpgAiring>(channelWithAirings.Airings);

                return oldValue;
            });

            // Restarting the due time debounces the push: several posts within 200 ms lead to a
            // single SendDataToUI.
            _ = _Timer.Change(ThrottleInterval, Timeout.Infinite);
        }

        /// <summary>
        /// Acts only on airings already present in the cached row of their channel. The changed
        /// airing is converted again, put into its slot, and the row is reposted through the usual
        /// merge and throttle.
        /// </summary>
        private void UpdateAndPostChannelWithAiringsBasedOnAiring(IAiring airing)
        {
            var channelId = airing.Channel?.Id;
            if (channelId == null || !_UIChannelsInWindowWithAirings.TryGetValue(channelId, out var channelWithAirings))
            {
                return;
            }

            var existingIndex = channelWithAirings.Airings?.ToList()?.FindIndex(x => x.Id == airing.Id);
            if (!existingIndex.HasValue || existingIndex.GetValueOrDefault() == -1)
            {
                return;
            }

            var updatedAiring = AiringToEpgAiringConverter.Convert(airing);

            channelWithAirings.Airings[existingIndex.Value] = updatedAiring;
            PostChannelWithAirings(channelId, channelWithAirings);
        }

        /// <summary>
        /// Runs on the timer thread. It is skipped while offline and posts every cached row, not
        /// only the rows that changed.
        /// </summary>
        private void SendDataToUI()
        {
            if (!InternetIsAvailable)
            {
                return;
            }

            foreach (var cachedChannel in _UIChannelsInWindowWithAirings.ToArray())
            {
                if (ChannelsWithAiringsLiveData[cachedChannel.Key] is MutableLiveData liveData)
                {
                    liveData.PostValue(cachedChannel.Value);
                }
            }
        }
        #endregion
             
        #region Interactive event

        /// <summary>
        /// By default it starts two lookups per airing and runs them all concurrently. For example,
        /// three airings give six tasks awaited by one WhenAll. Null or empty input returns a
        /// completed task.
        /// </summary>
        private Task AssignParentalControlVisibilityAndInteractiveEventSupportToAirings(IList<EpgAiring> airings, bool assignInteractiveId = true, bool assignParentalControl = true)
        {
            if (airings == null || !airings.Any())
            {
                return Task.CompletedTask;
            }

            var tasks = new List<Task>();
            foreach (var airing in airings)
            {
                if (assignInteractiveId)
                {
                    tasks.Add(AssignInteractiveEventSupportToAiring(airing));
                }
                if (assignParentalControl)
                {
                    tasks.Add(AssignParentalControlVisibilityToAiring(airing));
                }
            }

            return Task.WhenAll(tasks);
        }

        /// <summary>
        /// Airings that do not wrap an IAiring keep their current interactive flag.
        /// </summary>
        private async Task AssignInteractiveEventSupportToAiring(EpgAiring epgAiring)
        {
            if (epgAiring is IContainer<IAiring> container)
            {
                var airing = container.ContainedItem;
                epgAiring.SupportsInteractivePlayer = await HasInteractiveEvent(airing).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// True only when the airing id is a CDN identifier with a schedule trail id and the
        /// service returns an event that has an event id, an event type key and the flag set. The
        /// airing's CanReplay must also be true, with null counting as false. Any exception is
        /// logged and yields false.
        /// </summary>
        private async Task<bool> HasInteractiveEvent(IAiring airing)
        {
            if (airing is not IIdentifiable<AiringIdentifier> { Id: CDNAiringIdentifier cdnAiringIdentifier })
            {
                ExceptionReportingService.LogCantExecute(nameof(EpgViewModelImplementation), "HasInteractiveEvent: airing is not found.");
                return false;
            }

            if (cdnAiringIdentifier.ScheduleTrailId == null)
            {
                ExceptionReportingService.LogCantExecute(nameof(EpgViewModelImplementation), "HasInteractiveEvent: schedule trail id is not found.");
                return false;
            }

            try
            {
                Event response = await InteractiveEventService.GetEvent(airing).ConfigureAwait(false);
                if (response == null)
                {
                    return false;
                }

                return !string.IsNullOrEmpty(response.EventId) && !string.IsNullOrEmpty(response.EventType?.VelreViaAccountKey) && response.VelreViaable && airing.CanReplay.GetValueOrDefault();
            }
            catch (Exception ex)
            {
                ExceptionReportingService.LogException(ex, nameof(EpgViewModelImplementation), nameof(HasInteractiveEvent));
                return false;
            }
        }
        #endregion

        #region Parental control

        /// <summary>
        /// Airings without an underlying program keep their existing visibility.
        /// </summary>
        private async Task AssignParentalControlVisibilityToAiring(EpgAiring airing)
        {
            var program = (airing as IContainer<IAiring>)?.ContainedItem?.Program;
            if (program == null)
            {
                return;
            }

            var programMetadataVisibility = await ParentalControlManagingService.GetProgramMetadataVisibility(program).ConfigureAwait(false);
            var programMetaData = ProgramMetaDataVisibilityConverter.Convert(programMetadataVisibility);

            airing.ProgramMetaVisibility = programMetaData;
        }

        #endregion

        #region Airings

        /// <summary>
        /// The range runs from the start of the given date's day to its end.
        /// </summary>
        private GetAiringsParameters ConstructGetAiringsParameters(List<IChannel> channels, DateTime date)
        {
            var start = date.StartOfDay();
            var end = date.EndOfDay();

            var timeWindow = new Range<DateTime>(start, end);

            return new GetAiringsParameters
            {
                Channels = channels,
                DateTimeRange = timeWindow
            };
        }
        #endregion

        #region Network Changes

        private async Task UpdateInternetIsAvailableProperty()
        {
            var internetIsAvailable = await _NetworkInformationReadOnlyProvider.IsConnectedToInternet().ConfigureAwait(false);
            InternetIsAvailable = internetIsAvailable;
        }

        #endregion

        #region Observer
        /// <summary>
        /// Each call adds one more subscription, because C# events keep duplicates. Each Unassign
        /// call removes one.
        /// </summary>
        private void AssignEventToChannel(IChannel channel)
        {
            if (channel == null)
            {
                return;
            }

            channel.PropertyChanged += OnChannelPropertyChanged;
        }

        private void UnassignEventToChannel(IChannel channel)
        {
            if (channel == null)
            {
                return;
            }

            channel.PropertyChanged -= OnChannelPropertyChanged;
        }

        /// <summary>
        /// Has two phases. While a deferred channel list is pending, display-number changes fill it
        /// in. When no number is still -1, it unhooks all window channels, posts the list sorted by
        /// number, empties the pending list and returns. Any other change rebuilds the cached row
        /// for that channel, keeping its airings and loading state, and reposts it.
        /// </summary>
        private void OnChannelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            _ChannelListLock.EnterUpgradeableReadLock();

            try
            {
                if (e.PropertyName == nameof(IChannel.UsersTVDisplayNumber) && _ChannelsToBePostedToUi.Any())
                {
                    if (sender is IChannel newChannel)
                    {
                        var associatedChannelWithDisplayNumber = _ChannelsToBePostedToUi.FirstOrDefault(o => o.Id == newChannel.Id);
                        // A null user number becomes -1 and does not overwrite the pending entry.
                        // For example, with pending X(5) and Y(-1), Y becoming 3 posts [Y(3),
                        // X(5)].
                        var newTvDisplayNumber = newChannel.UsersTVDisplayNumber.GetValueOrDefault(-1);

                        if (associatedChannelWithDisplayNumber is not null && newTvDisplayNumber != -1)
                        {
                            associatedChannelWithDisplayNumber.TvDisplayNumber = newTvDisplayNumber;
                        }

                        var allChannelsHaveDisplayNumberData = _ChannelsToBePostedToUi.All(o => o.TvDisplayNumber != -1);

                        if (allChannelsHaveDisplayNumberData)
                        {
                            foreach (var channel in _ChannelsInWindow)
                            {
                                UnassignEventToChannel(channel);
                            }

                            PostChannels(_ChannelsToBePostedToUi.OrderBy(o => o.TvDisplayNumber).ToList());

                            // Allowed here because the thread already holds the upgradeable read
                            // lock. No other writer can slip in between the check and the clear.
                            _ChannelListLock.EnterWriteLock();
                            try
                            {
                                _ChannelsToBePostedToUi.Clear();
                            }
                            finally
                            {
                                _ChannelListLock.ExitWriteLock();
                            }

                            DrabeTecAndroidApplication.Instance.PerformanceTracker.StopTrace(PerformanceTrace.TvGuideChannelsLoaded);
                        }

                        return;
                    }
                }
            }
            finally
            {
                _ChannelListLock.ExitUpgradeableReadLock();
            }

            lock (_ChannelEventsLockObject)
            {
                // Channels without a cached row are ignored, because nothing for them is on screen
                // yet.
                if (sender is not IChannel updatedChannel || !_UIChannelsInWindowWithAirings.TryGetValue(updatedChannel.Id, out var uiChannelWithAirings))
                {
                    return;
                }

                var airings = uiChannelWithAirings.Airings;
                var loading = uiChannelWithAirings.Loading;

                var updatedChannelWithAirings = new ChannelWithAirings(ChannelToEpgChannelConverter.Convert(updatedChannel))
                {
                    Airings = airings,
                    Loading = loading
                };

                _ = PostChannelWithAirings(updatedChannel.Id, updatedChannelWithAirings);
            }
        }

        private void AssignEventsToAiring(List<IAiring> airings)
        {
            if (airings == null)
            {
                return;
            }

            foreach (var airing in airings)
            {
                AssignEventToAiring(airing);
            }
        }

        private void UnassignEventsToAiring(List<IAiring> airings)
        {
            if (airings == null)
            {
                return;
            }

            foreach (var airing in airings)
            {
                UnassignEventToAiring(airing);
            }
        }

        private void AssignEventToAiring(IAiring airing)
        {
            if (airing == null)
            {
                return;
            }

            airing.PropertyChanged += OnAiringPropertyChanged;
        }

        private void UnassignEventToAiring(IAiring airing)
        {
            if (airing == null)
            {
                return;
            }

            airing.PropertyChanged -= OnAiringPropertyChanged;
        }

        /// <summary>
        /// The lock keeps concurrent airing changes from replacing slots in the same row at the
        /// same time.
        /// </summary>
        private void OnAiringPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            lock (_AiringEventsLockObject)
            {
                if (sender is not IAiring updatedAiring)
                {
                    return;
                }

                UpdateAndPostChannelWithAiringsBasedOnAiring(updatedAiring);
            }
        }
        #endregion

        #region Event cleanup

        private void CleanUpAllChannelsWithAiringsObservers()
        {
            foreach (var channel in _UIChannelsInWindowWithAirings.ToArray())
            {
                CleanUpChannelWithAiringsObservers(channel.Value);
            }
        }

        /// <summary>
        /// Unhooks the window channel with the matching id and every airing contained in the row,
        /// so neither can repost after removal or clearing.
        /// </summary>
        private void CleanUpChannelWithAiringsObservers(ChannelWithAirings channel)
        {
            var removedChannel = _ChannelsInWindow.FirstOrDefault(x => x.Id == channel.Channel?.Id);
            if (removedChannel != null)
            {
                UnassignEventToChannel(removedChannel);
            }

            var toUnassignAirings = channel?.Airings;
            if (toUnassignAirings != null && toUnassignAirings.Any())
            {
                UnassignEventsToAiring(toUnassignAirings.Select(x => (x as IContainer<IAiring>)?.ContainedItem).ToList());
            }
        }
        #endregion

        #region Network info

        private void OnNetworkInformationChanged(object sender, NetworkInformationChangedEventArgs e)
        {
            InternetIsAvailable = e.NewValue.IsConnectedToInternet;
        }

        /// <summary>
        /// Reloads the whole window on every change notification that reports connectivity, not
        /// only on a transition from offline.
        /// </summary>
        private void OnNetworkInformationChangedReloadEpgWindowHandler(object sender, NetworkInformationChangedEventArgs e)
        {
            if (e.NewValue.IsConnectedToInternet)
            {
                ReloadEpgWindow();
            }
        }

        #endregion

        #region IActivityLifecycleCallbacks

        protected virtual void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
        }

        protected virtual void OnActivityDestroyed(Activity activity)
        {
        }

        protected virtual void OnActivityPaused(Activity activity)
        {
        }

        /// <summary>
        /// Rechecks connectivity and attaches the clock handlers, which OnActivityStopped detaches
        /// again. Channels are refreshed only when the view is active and the resumed activity is
        /// the bottom navigation one.
        /// </summary>
        protected virtual void OnActivityResumed(Activity activity)
        {
            _ = UpdateInternetIsAvailableProperty();

            IntervalClock.CurrentTimeChanged += IntervalClockOnCurrentTimeChanged;
            IntervalClock.IntervalElapsed += IntervalClockOnIntervalElapsed;

            if (!_IsActive)
            {
                return;
            }

            if (activity is BottomNavigationActivity)
            {
                RefreshActiveChannels();
            }
        }

        protected virtual void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        protected virtual void OnActivityStarted(Activity activity)
        {
        }

        /// <summary>
        /// Clock handlers are detached for any stopped activity. Cached airings are cleared only
        /// when the view is active and the stopped activity is the bottom navigation one.
        /// </summary>
        protected virtual void OnActivityStopped(Activity activity)
        {
            IntervalClock.CurrentTimeChanged -= IntervalClockOnCurrentTimeChanged;
            IntervalClock.IntervalElapsed -= IntervalClockOnIntervalElapsed;

            if (!_IsActive)
            {
                return;
            }

            if (activity is BottomNavigationActivity)
            {
                ClearData();
            }
        }

        /// <summary>
        /// The explicit interface members forward to protected virtual methods, so subclasses can
        /// override the callbacks.
        /// </summary>
        void Application.IActivityLifecycleCallbacks.OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            OnActivityCreated(activity, savedInstanceState);
        }

        void Application.IActivityLifecycleCallbacks.OnActivityDestroyed(Activity activity)
        {
            OnActivityDestroyed(activity);
        }

        void Application.IActivityLifecycleCallbacks.OnActivityPaused(Activity activity)
        {
            OnActivityPaused(activity);
        }

        void Application.IActivityLifecycleCallbacks.OnActivityResumed(Activity activity)
        {
            OnActivityResumed(activity);
        }

        void Application.IActivityLifecycleCallbacks.OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
            OnActivitySaveInstanceState(activity, outState);
        }

        void Application.IActivityLifecycleCallbacks.OnActivityStarted(Activity activity)
        {
            OnActivityStarted(activity);
        }

        void Application.IActivityLifecycleCallbacks.OnActivityStopped(Activity activity)
        {
            OnActivityStopped(activity);
        }

        #endregion

        #region Current time context

        /// <summary>
        /// Both clock events lead to the same update of the time context.
        /// </summary>
        private void IntervalClockOnCurrentTimeChanged(object sender, DateTime e)
        {
            _ = UpdateCurrentTimeContext(e);
        }

        private void IntervalClockOnIntervalElapsed(object sender, DateTime e)
        {
            _ = UpdateCurrentTimeContext(e);
        }

        private Task UpdateCurrentTimeContext(DateTime messageCurrentTime)
        {
            _CurrentTimeContext = messageCurrentTime;

            return UpdateChannelsTimeContext();
        }
        /// <summary>
        /// Takes local copies of the time and the channel list so a concurrent reload does not
        /// change them mid-run. It pushes the time into every window channel and collects the
        /// channels left without a current airing. It then fetches current airings for those
        /// channels only, attaches each one to its channel and updates any cached row that already
        /// shows it.
        /// </summary>
        private async Task UpdateChannelsTimeContext()
        {
            var timeContext = _CurrentTimeContext;

            var channels = _ChannelsInWindow;
            if (channels == null)
            {
                return;
            }

            var channelsWithoutCurrentAiring = new List<IChannel>();
            channels.ForEach(channel =>
            {
                channel.SetCurrentTimeContext(timeContext);

                if (channel.CurrentAiring == null)
                {
                    channelsWithoutCurrentAiring.Add(channel);
                }
            });
            if (!channelsWithoutCurrentAiring.Any())
            {
                return;
            }

            var currentAiringsResult = await AiringService.GetCurrentAirings(channelsWithoutCurrentAiring).ConfigureAwait(false);
            if (currentAiringsResult is not { IsSuccessful: true })
            {
                ExceptionReportingService.LogCcError(currentAiringsResult?.Error, ScreenName, nameof(UpdateChannelsTimeContext));
                return;
            }

            var newAirings = currentAiringsResult.Result;
            if (newAirings == null)
            {
                ExceptionReportingService.LogException(new ArgumentNullException(nameof(newAirings)), ScreenName, nameof(UpdateChannelsTimeContext));
                return;
            }

            foreach (var airing in newAirings)
            {
                channelsWithoutCurrentAiring.FirstOrDefault(channel => channel.Id == airing.Channel?.Id)?.SetCurrentAiringContext(airing);
                UpdateAndPostChannelWithAiringsBasedOnAiring(airing);
            }
        }

        /// <summary>
        /// Seeds the time context before any clock event arrives.
        /// </summary>
        private void SetCurrentTimeContext()
        {
            _CurrentTimeContext = TimeService.GetCurrentTime();
        }
        #endregion
        #endregion
    }
}
