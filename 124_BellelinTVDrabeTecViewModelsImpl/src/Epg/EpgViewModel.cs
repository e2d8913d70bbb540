/*
 * Drives a program guide grid. It loads the user's channels, the airing time range and the
 * parental control status, then fetches airings for a visible channel/time window and adapts them
 * into broadcasts. Those broadcasts get time, recording, series, subscription, last-viewed and
 * parental-control context. DefineNineGrid splits the requested window into a 3x3 grid: the centre
 * cell is the viewport and the eight outer cells are prefetch zones sized by
 * PrefetchingParameters. Changes to ViewPort, PrefetchingParameters or TreatEntitiesAsCircularList
 * rerun LoadEPGData, and each run's disregard token lets a superseded run drop its results. Clock,
 * recording, series, last-viewed, parental-control and per-broadcast events update only the
 * affected broadcasts in place, and errors collected in _Errors surface through Error.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.ObserverPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Range;
using Bellelin.Core.TaskBased;
using Bellelin.Core.Threading;
using Bellelin.Core.Time;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Epg;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using static Bellelin.TV.DrabeTec.ViewModels.Implementation.Utility.ConcurrentOperation;
using IAiringService = Bellelin.TV.DomainModelServices.TaskBased.IAiringService;
using IChannel = Bellelin.TV.DrabeTec.ViewModels.API.IChannel;
using RecordingChangedEventArgs = Bellelin.TV.DomainModelServiceDefinition.RecordingChangedEventArgs;
using SeriesRecordingChangedEventArgs = Bellelin.TV.DomainModelServiceDefinition.SeriesRecordingChangedEventArgs;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Epg
{
     /// <summary>
     /// The constructor subscribes to events on every injected service and on the clock; since an
     /// event publisher holds a reference to its subscribers, Dispose must run to detach this
     /// instance from them.
     /// </summary>
     public class EpgViewModel : BaseEpgViewModel, IDisposable
     {
         #region NineGrid classes

        /// <summary>
        /// This class logically represents a way to divide a 2-dimensional space in 9 areas.
        /// Row 1 is "Top", row 2 is "Center" and row 3 is "Bottom".
        /// Column 1 is "Left", column 2 is "Center" and column 3 is "Right".
        /// In other words, the first coordinate represents the vertical axis and the second the horizontal, 
        /// with both axis starting from left/top. See this representation:
        /// Top,Left | Top,Center | Top,Right
        ///          |            |
        ///          |            |
        ///          |            |
        /// Center,Left| Center,Center | Center,Right
        ///          |            |
        ///          |            |
        ///          |            |
        /// Bottom,Left | Bottom,Center | Bottom,Right
        /// </summary>
        protected internal class NineGrid<TEntity>
        {

            #region Enumerators

            /// <summary>
            /// The horizontal axis division of the EPG. For example, Left represents the area containing the channel names.
            /// The numeric value are defined in order, so it is possible to iterate on it using a for.
            /// </summary>
            public enum HorizontalLocation
            {
                /// <summary>
                /// In DefineNineGrid, Left cells take the time window that ends where the
                /// viewport's time window starts.
                /// </summary>
                Left,
                /// <summary>
                /// Center columns use the viewport's own time window.
                /// </summary>
                Center,
                /// <summary>
                /// Right cells take the time window that starts where the viewport's time window
                /// ends.
                /// </summary>
                Right
            }

            /// <summary>
            /// The vertical axis division of the EPG. For instance, Top indicates an area going up from the viewport.
            /// The numeric value are defined in order, so it is possible to iterate on it using a for.
            /// </summary>
            public enum VerticalLocation
            {
                /// <summary>
                /// In DefineNineGrid, Top rows hold channels taken backward from the viewport's
                /// first channel.
                /// </summary>
                Top,
                /// <summary>
                /// Center rows hold the viewport's channels, from its start channel through its end
                /// channel.
                /// </summary>
                Center,
                /// <summary>
                /// Bottom rows hold channels taken forward from the viewport's last channel.
                /// </summary>
                Bottom
            }

            #endregion

            #region Indexers

            /// <summary>
            /// Accesses an area according to a two axes information.
            /// </summary>
            /// <param name="locationOnHorizontalAxis">Column of the requested area</param>
            /// <param name="locationOnVerticalAxis">Row of the requested area</param>
            /// <returns>Reference to the corresponding area</returns>
            public NineGridArea this[HorizontalLocation locationOnHorizontalAxis, VerticalLocation locationOnVerticalAxis]
            {
                // The backing array is indexed horizontal first, then vertical, relying on the
                // enums' default values 0, 1 and 2; for example (Right, Top) reads _Areas[2, 0].
                get { return _Areas[(int)locationOnHorizontalAxis, (int)locationOnVerticalAxis]; }
                set { _Areas[(int)locationOnHorizontalAxis, (int)locationOnVerticalAxis] = value; }
            }

            /// <summary>
            /// Until assigned, a cell is the default struct with null windows, which DefinesContent
            /// reports as having content because it only compares against the sentinels;
            /// DefineNineGrid assigns all nine cells before returning a grid.
            /// </summary>
            private readonly NineGridArea[,] _Areas = new NineGridArea[3, 3];

            #endregion

            #region Inner classes

            /// <summary>
            /// Class containing the reference to an area. This class specifies that the area may be empty through:
            /// 1. NoTimeWindow: No time boundaries for the area, that is, there are no columns to load for the requested axis.
            /// 2. NoEntitiesWindow: No entities boundaries for the area, that is, there are no rows to load for the requested axis.
            /// </summary>
            public struct NineGridArea
            {

                /// <summary>
                /// The time boundaries defining the area.
                /// </summary>
                public IRange<DateTime> TimeWindow { get; }

                /// <summary>
                /// The entities boundaries defining the area.
                /// </summary>
                public IReadOnlyList<TEntity> EntitiesWindow { get; }

                /// <summary>
                /// Time representation representing that there is no time boundaries for the area, that is, there are no columns to load for the requested axis.
                /// </summary>
                public static readonly IRange<DateTime> NoTimeWindow = new Range<DateTime>(DateTime.MinValue, DateTime.MinValue, false, false);

                /// <summary>
                /// Entities collection representing that there is no entities boundaries for the area, that is, there are no rows to load for the requested axis.
                /// </summary>
                public static readonly IReadOnlyList<TEntity> NoEntitiesWindow = new List<TEntity>().AsReadOnly();

                /// <summary>
                /// Cached value handed out by Create when both axes are empty, so every fully empty
                /// cell is built from the same sentinel pair.
                /// </summary>
                private static readonly NineGridArea _EmptyArea = new NineGridArea(NoTimeWindow, NoEntitiesWindow);

                /// <summary>
                /// Returns the cached empty area only when both arguments equal the sentinels; any
                /// other combination, including one sentinel paired with a real window, produces a
                /// new area.
                /// </summary>
                public static NineGridArea Create(IRange<DateTime> timeWindow, IReadOnlyList<TEntity> entitiesWindow)
                {
                    if (NoTimeWindow.Equals(timeWindow) &&
                        NoEntitiesWindow.Equals(entitiesWindow))
                    {
                        return _EmptyArea;
                    }
                    return new NineGridArea(timeWindow, entitiesWindow);
                }

                /// <summary>
                /// Private so areas are built through Create; null for either window throws
                /// ArgumentNullException, so "no content" must be expressed with the sentinels
                /// rather than with null.
                /// </summary>
                private NineGridArea(
                    IRange<DateTime> timeWindow,
                    IReadOnlyList<TEntity> entitiesWindow)
                {
                    TimeWindow = timeWindow ?? throw new ArgumentNullException(nameof(timeWindow));
                    EntitiesWindow = entitiesWindow ?? throw new ArgumentNullException(nameof(entitiesWindow));
                }

                /// <summary>
                /// Uses the definitions of "eternal" windows for both axes in order to determine wether an area definition is valid.
                /// </summary>
                /// <returns>true if and only if the area is not eternal in any axis</returns>
                public bool DefinesContent()
                {
                    // Compares by reference, so only the exact sentinel instances mean empty. An
                    // area with a real time window but NoEntitiesWindow, as when the viewport's
                    // channels are not found, returns false and loaders skip it.
                    return
                        TimeWindow != NoTimeWindow &&
                        EntitiesWindow != NoEntitiesWindow;
                }
            }

            #endregion

        }

        #endregion

        #region Fields

        /// <summary>
        /// Source of the current time: both its interval tick and its time-change event are written
        /// into CurrentTime, and it also feeds the time contexts of fetched broadcasts.
        /// </summary>
        private readonly IntervalClock _IntervalClock;
        private readonly IChannelService _ChannelService;
        private readonly IAiringService _AiringService;
        private readonly IEPGSettingsProvider _EpgSettingsProvider;
        private readonly IParentalControlService _ParentalControlService;
        private readonly IValueProvider<IParentalControlStatus> _ParentalControlStatusProvider;
        private readonly IRecordingService _RecordingService;
        private readonly ISeriesDetailService _SeriesDetailService;
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;
        private readonly IReadOnlyAccountProvider _ReadonlyAccountProvider;
        private readonly ISubscriptionService _SubscriptionService;

        /// <summary>
        /// Shared by every LoadEPGData run; each run obtains its disregard token through
        /// DisregardInvocation on this resource.
        /// </summary>
        private readonly BlockingLockableResource<Container<DisregardTokenSource>> _LoadEPGData_DisregardableInvocationContext = new BlockingLockableResource<Container<DisregardTokenSource>>(new Container<DisregardTokenSource>(), false);
        /// <summary>
        /// Error sink passed to every context fetcher and contextualizer; ErrorsOnCollectionChanged
        /// copies the first item of each Add into Error.
        /// </summary>
        private readonly ObservableCollection<IError> _Errors = new ObservableCollection<IError>();

        /// <summary>
        /// Backing field for ParentalControlStatus; its setter moves event subscriptions from the
        /// previous status to the new one.
        /// </summary>
        private IParentalControlStatus _ParentalControlStatus;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes an instance of the EPGViewModel class
        /// </summary>
        public EpgViewModel(
            IChannelService channelService,
            IEPGSettingsProvider epgSettingsProvider,
            IAiringService airingService,
            IParentalControlService parentalControlService,
            IValueProvider<IParentalControlStatus> parentalControlStatusProvider,
            IRecordingService recordingService,
            ISeriesDetailService seriesDetailService,
            ILastViewedPositionProvider lastViewedPositionProvider,
            ILastViewedPositionStorage lastViewedPositionStorage,
            IntervalClock intervalClock,
            IReadOnlyAccountProvider readonlyAccountProvider,
            ISubscriptionService subscriptionService)
        {
            // Every dependency is required; any null argument throws before a single handler is
            // attached, so no partially subscribed instance is left behind.
            _ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
            _EpgSettingsProvider = epgSettingsProvider ?? throw new ArgumentNullException(nameof(epgSettingsProvider));
            _AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            _ParentalControlService = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            _ParentalControlStatusProvider = parentalControlStatusProvider ?? throw new ArgumentNullException(nameof(parentalControlStatusProvider));
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _IntervalClock = intervalClock ?? throw new ArgumentNullException(nameof(intervalClock));
            _ReadonlyAccountProvider = readonlyAccountProvider ?? throw new ArgumentNullException(nameof(readonlyAccountProvider));
            _SubscriptionService = subscriptionService ?? throw new ArgumentNullException(nameof(subscriptionService));


            // Lets ThisPropertyChanged react to AvailableChannels, BroadcastsInView and
            // CurrentTime; it is attached before DetermineCurrentTime so the initial time
            // assignment can reach it.
            PropertyChanged += ThisPropertyChanged;
            _RecordingService.RecordingChanged += RecordingServiceOnRecordingChanged;
            _SeriesDetailService.SeriesRecordingChanged += SeriesDetailServiceOnSeriesRecordingChanged;
            _LastViewedPositionStorage.LastViewedPositionChanged += LastViewedPositionStorageOnLastViewedPositionChanged;
            _Errors.CollectionChanged += ErrorsOnCollectionChanged;

            // Both clock events carry a DateTime that is written straight into CurrentTime.
            _IntervalClock.IntervalElapsed += _IntervalClock_IntervalElapsed;
            _IntervalClock.CurrentTimeChanged += _IntervalClock_CurrentTimeChanged;

            // Seeds CurrentTime synchronously; on the first assignment the previous date is null,
            // which counts as a date change and triggers DetermineAvailableTimeRange.
            DetermineCurrentTime();
        }
        /// <summary>
        /// Fires when the clock's time is set rather than ticking; handled the same way as an
        /// interval tick.
        /// </summary>
        private void _IntervalClock_CurrentTimeChanged(object sender, DateTime e)
        {
            CurrentTime = e;
        }

        /// <summary>
        /// Periodic tick; each assignment goes through the CurrentTime setter and then the change
        /// handling in ThisPropertyChanged.
        /// </summary>
        private void _IntervalClock_IntervalElapsed(object sender, DateTime e)
        {
            CurrentTime = e;            
        }
        #endregion

        #region Methods
        /// <summary>
        /// Handles changes to AvailableChannels, BroadcastsInView and CurrentTime; any other
        /// property name falls through the switch unhandled.
        /// </summary>
        private void ThisPropertyChanged(object sender, PropertyChangedEventArgs ea)
        {
            switch (ea.PropertyName)
            {
                case nameof(AvailableChannels):
                    OnAvailableChannelsChanged();
                    break;

                case nameof(BroadcastsInView):
                    OnBroadcastsInViewChanged();
                    // Swapping handlers needs both the previous and the new collection, so it only
                    // runs when the event carries ContextualPropertyChangedEventArgs; plain args
                    // only recontextualize the new collection.
                    if (ea is ContextualPropertyChangedEventArgs<ReadOnlyObservableCollection<IBroadcast>> broadcastsEventArgs)
                    {
                        // Detaches from the replaced collection and each of its broadcasts, so
                        // Program changes in broadcasts no longer in view stop triggering
                        // parental-control refreshes.
                        if (broadcastsEventArgs.PreviousValue is ReadOnlyObservableCollection<IBroadcast> oldCollection)
                        {
                            ((INotifyCollectionChanged)oldCollection).CollectionChanged -= BroadcastsInView_CollectionChanged;
                            foreach (var broadcast in oldCollection)
                            {
                                if (broadcast != null)
                                    broadcast.PropertyChanged -= Broadcast_PropertyChanged;
                            }
                        }
                        // Attaches to the new collection so later Adds and Removes rewire per-item
                        // handlers through BroadcastsInView_CollectionChanged; null entries are
                        // skipped.
                        if (broadcastsEventArgs.NewValue is ReadOnlyObservableCollection<IBroadcast> newCollection)
                        {
                            ((INotifyCollectionChanged)newCollection).CollectionChanged += BroadcastsInView_CollectionChanged;
                            foreach (var broadcast in newCollection)
                            {
                                if (broadcast != null)
                                    broadcast.PropertyChanged += Broadcast_PropertyChanged;
                            }
                        }
                    }
                    break;

                // The when-clause makes a CurrentTime change without contextual args do nothing at
                // all.
                case nameof(CurrentTime) when ea is ContextualPropertyChangedEventArgs<DateTime?> eventArgs:
                    var newCurrentTime = eventArgs.NewValue;
                    if (newCurrentTime != null)
                    {
                        // Only a change of calendar date reloads the time range. Going from 23:59
                        // to 00:00 the next day gives different dates and reloads; 10:00 to 10:01
                        // does not. A null previous value differs from any date, so the first
                        // assignment reloads.
                        var previousDate = eventArgs.PreviousValue?.Date;
                        var newDate = newCurrentTime.Value.Date;
                        if (previousDate != newDate)
                        {
                            // The returned task is not awaited here; AvailableTimeRange changes
                            // once the settings provider answers.
                            DetermineAvailableTimeRange(CancellationToken.None);
                        }
                    }

                    // Runs even when the new time is null, in which case null is passed as the
                    // time context to the channels and broadcasts in view.
                    UpdateChannelsWithTimeContext(AvailableChannels, newCurrentTime);
                    UpdateBroadcastInViewWithTimeContext(BroadcastsInView, newCurrentTime);
                    break;
            }
        }

        /// <summary>
        /// Finds the first broadcast in view whose Id matches the event; if none matches or there
        /// is no view, nothing happens. Only broadcasts implementing
        /// ILastViewedPositionContextualizable receive the new position.
        /// </summary>
        private void LastViewedPositionStorageOnLastViewedPositionChanged(object sender, LastViewedPositionChangedEventArgs eventArgs)
        {
            IBroadcast broadcastInView =
                BroadcastsInView
                    ?.FirstOrDefault(x => x.Id == eventArgs.Id);
            var epgItem = broadcastInView as ILastViewedPositionContextualizable;
            epgItem?.SetWatchedProgressContext(eventArgs.NewViewedPosition);
        }

        /// <summary>
        /// ViewPort and circular-list changes reload both the viewport and the prefetch cells,
        /// while a PrefetchingParameters change reloads only the prefetch cells.
        /// </summary>
        protected override void OnSetterPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            switch (eventArgs.PropertyName)
            {
                case nameof(ViewPort):
                    OnViewPortSettingsChanged();
                    break;

                case nameof(PrefetchingParameters):
                    OnPrefetchingParametersChanged();
                    break;

                case nameof(TreatEntitiesAsCircularList):
                    OnTreatEntitiesAsCircularListChanged();
                    break;

                case nameof(ParentalControlStatus):
                    // The cast relies on the ParentalControlStatus setter raising
                    // ContextualPropertyChangedEventArgs, which it does; plain args with this name
                    // would throw InvalidCastException.
                    OnParentalControlStatusChanged(
                        (ContextualPropertyChangedEventArgs<IParentalControlStatus>)eventArgs);
                    break;
            }
        }

        /// <summary>
        /// Reads the time synchronously through the clock's ITimeService side; the cast throws
        /// InvalidCastException if the clock does not implement that interface.
        /// </summary>
        private void DetermineCurrentTime()
        {
             CurrentTime = ((ITimeService)_IntervalClock).GetCurrentTime();
        }

        /// <summary>
        /// The viewport geometry changed, so both the visible cell and the eight surrounding cells
        /// are fetched again.
        /// </summary>
        private void OnViewPortSettingsChanged()
        {
            LoadEPGData(true, true);
        }

        /// <summary>
        /// Prefetch sizes only affect the eight outer cells, so the broadcasts in view are kept and
        /// only those cells are refetched.
        /// </summary>
        private void OnPrefetchingParametersChanged()
        {
            LoadEPGData(false, true);
        }

        /// <summary>
        /// Circularity changes which channels fall in every row, including the viewport's, so
        /// everything is reloaded.
        /// </summary>
        private void OnTreatEntitiesAsCircularListChanged()
        {
            LoadEPGData(true, true);
        }

        /// <summary>
        /// Newly assigned channels get the current time context right away, without waiting for the
        /// next clock tick.
        /// </summary>
        private void OnAvailableChannelsChanged()
        {
            UpdateChannelsWithTimeContext(AvailableChannels, CurrentTime);
        }

        /// <summary>
        /// Newly assigned broadcasts get the current time context right away, before any clock
        /// tick.
        /// </summary>
        private void OnBroadcastsInViewChanged()
        {
            UpdateBroadcastInViewWithTimeContext(BroadcastsInView, CurrentTime);
        }

        /// <summary>
        /// Moves the subscriptions from the old status to the new one; null on either side is
        /// tolerated, which lets Dispose detach by assigning null.
        /// </summary>
        private void OnParentalControlStatusChanged(ContextualPropertyChangedEventArgs<IParentalControlStatus> eventArgs)
        {
            StopListeningForChangesOnParentalControlStatus(eventArgs.PreviousValue);
            StartListeningForChangesOnParentalControlStatus(eventArgs.NewValue);
        }

        /// <summary>
        /// Starts the three lookups at once so they run concurrently, then awaits each separately
        /// so a failure in one does not keep the others from being observed. Each failure
        /// overwrites Error, so if two fail, the later-awaited one is what remains.
        /// </summary>
        protected override async Task LoadData(CancellationToken? cancellationToken)
        {
            #region Initialisation of render window inputs

            /* In order to ensure we have coherent values in each method, those values
             * need to be defined before any call. That is why there is these three methods first,
             * so we can use the outputs of those tasks in the next ones.
             * 
             * Note that all three output are stored in fields, so their scope extends to all the methods
             * called in this method.
             */

            var determineAvailableTimeRangeTask = DetermineAvailableTimeRange(cancellationToken);
            var determineAvailableChannelsTask = DetermineAvailableChannels(cancellationToken);
            var determineParentalControlStatusTask = DetermineParentalControlStatus(cancellationToken);

            try
            {
                await determineAvailableTimeRangeTask.ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                Error = CreateError("determineAvailableTimeRangeTask", exception);
            }

            try
            {
                await determineAvailableChannelsTask.ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                Error = CreateError("determineAvailableChannelsTask", exception);
            }

            try
            {
                await determineParentalControlStatusTask.ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                Error = CreateError("determineParentalControlStatusTask", exception);
            }

            #endregion

            // Builds a SoftTechnical error whose retry action calls LoadData again with the same
            // token, rerunning all three lookups rather than only the failed one.
            Implementation.Error.Error CreateError(string taskName, Exception exception)
            {
                // Capitalises the first letter and drops the trailing "Task": Length-5 covers the
                // removed first character plus the four letters of "Task".
                // "determineAvailableTimeRangeTask" has 31 characters, so Substring(1, 26) yields
                // "etermineAvailableTimeRange" and the key becomes
                // "DetermineAvailableTimeRange_failed".
                taskName = taskName[0].ToString().ToUpperInvariant() + taskName.Substring(1, taskName.Length-5);
                return new Implementation.Error.Error(taskName + "_failed", ErrorType.SoftTechnical, exception, () => { LoadData(cancellationToken); } );
            }
        }


        /// <summary>
        /// Stores the range of airings the guide may show in AvailableTimeRange; called from
        /// LoadData and again from ThisPropertyChanged whenever the date changes.
        /// </summary>
        private async Task DetermineAvailableTimeRange(CancellationToken? cancellationToken)
        {
            var epgAiringsTimeRangePeriod = await _EpgSettingsProvider.EPGAiringsRange(null).ConfigureAwait(false);

            AvailableTimeRange = epgAiringsTimeRangePeriod;
        }

        /// <summary>
        /// Task responsible of the retrieval of the channels corresponding to the user.
        /// The result is stored in the view model.
        /// </summary>
        /// <param name="cancellationToken">The token that can be used by other objects or threads to receive notice of cancellation.</param>
        private async Task DetermineAvailableChannels(CancellationToken? cancellationToken)
        {
            // A null service result or a null Result sets AvailableChannels to null, which
            // DefineNineGrid treats as an empty list.
            var getChannelsResult = await _ChannelService.GetUserChannels(null).ConfigureAwait(false);
            var channels = getChannelsResult?.Result;
            if (channels != null)
            {
                // Each domain channel is wrapped in ChannelToChannelAdapter; FetchAirings unwraps
                // exactly this adapter type, so channels of any other IChannel type would be left
                // out of airing requests.
                var channelViewModels = channels
                    .Select(c => new ChannelToChannelAdapter(c, false))
                    .ToList();

                // Assigning a new collection raises AvailableChannels, which applies the current
                // time context through OnAvailableChannelsChanged.
                AvailableChannels = new ReadOnlyObservableCollection<IChannel>(new ObservableCollection<IChannel>(channelViewModels));
            }
            else
            {
                AvailableChannels = null;
            }
        }

        /// <summary>
        /// Only items that are concrete Channel instances are contextualized; others are ignored.
        /// It runs on the calling thread with just the time context supplied, the other context
        /// slots being null, and reports problems to _Errors.
        /// </summary>
        private void UpdateChannelsWithTimeContext(IEnumerable<IChannel> channels, DateTime? timeContext)
        {
            var itsm = channels?.OfType<Channel>().ToList();
            if (itsm != null && itsm.Any())
            {
                Contextualizer.ContextualizeChannels(
                    itsm,
                    AsyncToSyncAdapter.ScheduleMode.OnCallingThread,
                    null,
                    Task.FromResult<DateTime?>(timeContext),
                    null,
                    null,
                    null,
                    null,
                    null,
                    _Errors
                );
            }
        }

        /// <summary>
        /// Same as for channels: only concrete Broadcast items receive the time context, on the
        /// calling thread, and a null or empty input does nothing.
        /// </summary>
        private void UpdateBroadcastInViewWithTimeContext(IEnumerable<IBroadcast> broadcasts, DateTime? timeContext)
        {
            var itsm = broadcasts?.OfType<Broadcast>().ToList();
            if (itsm != null && itsm.Any())
            {
                Contextualizer.ContextualizeBroadcasts(
                    itsm,
                    AsyncToSyncAdapter.ScheduleMode.OnCallingThread,
                    Task.FromResult<DateTime?>(timeContext),
                    null,
                    null,
                    null,
                    null,
                    null,
                    _Errors
                );
            }
        }

        /// <summary>
        /// Task responsible of the retrieval of the parental control state.
        /// The result is stored in the viewmodel.
        /// </summary>
        /// <param name="cancellationToken">The token that can be used by other objects or threads to receive notice of cancellation.</param>
        private async Task DetermineParentalControlStatus(CancellationToken? cancellationToken)
        {
            // The token is forwarded to the provider.
            var parentalControlStatus = await _ParentalControlStatusProvider.GetValue(cancellationToken).ConfigureAwait(false);

            // Assigning goes through the private setter, which raises OnSetterPropertyChanged and
            // subscribes to the new status's change events.
            ParentalControlStatus = parentalControlStatus;
        }

        /// <summary>
        /// Task responsible of the refetching of the EPG data given the new window geometry. 
        /// </summary>
        /// <param name="loadDataOfViewPort">Indicates wether the task should load the data of the viewport.</param>
        /// <param name="loadDataOfNineGrid">Indicates wether the task should load the data of the 8 other zones of the nine grid.</param>
        /// <param name="cancellationToken">The token that can be used by other objects or threads to receive notice of cancellation.</param>
        private async Task LoadEPGData(bool loadDataOfViewPort, bool loadDataOfNineGrid, CancellationToken? cancellationToken = null)
        {
            // Obtains this run's disregard token from the shared context; the IsDisregardRequested
            // checks below and in the loaders let a superseded run skip prefetching and stop
            // adding results.
            var localDisregardTokenSource = _LoadEPGData_DisregardableInvocationContext.DisregardInvocation();

            // Read once into a local so the grid and the await decision below use the same
            // settings even if the property changes during the await.
            var prefetchSettings = PrefetchingParameters;

            // Built from AvailableChannels at this moment; an ArgumentException from
            // DefineNineGrid, raised when the viewport wraps on a non-circular list, surfaces
            // through the task this method returns.
            var nineGrid = DefineNineGrid(AvailableChannels, ViewPort, prefetchSettings, TreatEntitiesAsCircularList);

            // When the viewport is not requested, a completed task stands in so the awaits below
            // need no special case.
            var loadDataOfViewPortTask =
                loadDataOfViewPort == false ? Task.CompletedTask : LoadBroadcastsInView(nineGrid, localDisregardTokenSource, cancellationToken);

            // With this flag, the viewport is fully loaded before prefetching starts, and a run
            // superseded in the meantime returns without prefetching; without it, prefetching
            // starts while the viewport is still loading.
            if (prefetchSettings.AwaitCompletionOfViewPortLoadingBeforePrefetching)
            {
                await loadDataOfViewPortTask.ConfigureAwait(false);

                if (localDisregardTokenSource.IsDisregardRequested)
                    return;
            }

            if (loadDataOfNineGrid)
            {
                // The prefetch task is not awaited; LoadEPGData completes when the viewport load
                // does.
                LoadDataOfNineGridExceptViewPort(nineGrid, cancellationToken);
            }

            // Awaiting an already completed task returns at once, so this is harmless when the
            // branch above already waited.
            await loadDataOfViewPortTask.ConfigureAwait(false);
        }

        /// <summary>
        /// Sets the loading flag, replaces BroadcastsInView with a fresh empty collection, then
        /// fills it as airings arrive and applies context; if the centre cell defines no content,
        /// the view stays empty.
        /// </summary>
        private async Task LoadBroadcastsInView(NineGrid<IChannel> nineGrid, DisregardToken disregardToken, CancellationToken? cancellationToken)
        {
            IsLoadingBroadcastsInView = true;

            try
            {
                var viewPortArea = nineGrid[NineGrid<IChannel>.HorizontalLocation.Center, NineGrid<IChannel>.VerticalLocation.Center];

                var broadcastsInView = new ObservableCollection<IBroadcast>();
                // Publishing the empty collection first clears the previous broadcasts and lets
                // ThisPropertyChanged attach its collection handler before items are added, so
                // each Add reaches BroadcastsInView_CollectionChanged.
                BroadcastsInView = new ReadOnlyObservableCollection<IBroadcast>(broadcastsInView);

                if (viewPortArea.DefinesContent())
                {
                    // All five context fetches start before the broadcasts are requested, so they
                    // run concurrently with GetBroadcasts; the contextualizer awaits them together
                    // with the broadcast task.
                    var recordingsTask = ContextRetriever.FetchRecordingContext(_RecordingService, _Errors, cancellationToken);
                    var seriesDetailsTask = ContextRetriever.FetchSeriesDetailContext(_SeriesDetailService, _Errors, cancellationToken);
                    var subscriptionContextTask = ContextRetriever.FetchSubscriptionContext(_ReadonlyAccountProvider, _SubscriptionService, _Errors, cancellationToken);
                    var timeContextTask = ContextRetriever.FetchTimeContext(_IntervalClock, cancellationToken);
                    var lastViewedPositionContextTask = ContextRetriever.FetchLastViewedPositionContext(_LastViewedPositionProvider, _Errors, cancellationToken);
                    // Writes to the visible collection go through the writer side of this lock.
                    var lockableScene = new MultiReadSingleWriteLockable<ObservableCollection<IBroadcast>>(broadcastsInView);
                    // Called from GetBroadcasts once the airings are adapted; null or empty
                    // batches and batches from a superseded run are ignored.
                    var progress = new SynchronousProgress<IEnumerable<IBroadcast>>(progress =>
                    {
                        if (progress == null || progress.Any() == false)
                            return;

                        if (disregardToken.IsDisregardRequested)
                            return;

                        lockableScene.ExecuteAsWriter(resource =>
                        {
                            // Checked again inside the lock, because the run may have been
                            // superseded while waiting for the writer lock.
                            if (disregardToken.IsDisregardRequested)
                                return;

                            foreach (var b in progress)
                            {
                                resource.Add(b);
                            }
                        });
                    });
                    // GetBroadcasts reports its batch into the collection through progress before
                    // returning it to the contextualizer.
                    Task<IEnumerable<Broadcast>> getBroadcastsTask = GetBroadcasts(viewPortArea.EntitiesWindow, viewPortArea.TimeWindow, progress, disregardToken, cancellationToken);

                    await Contextualizer.ContextualizeBroadcasts(
                        getBroadcastsTask,
                        AsyncToSyncAdapter.ScheduleMode.OnCallingThread,
                        timeContextTask,
                        subscriptionContextTask,
                        recordingsTask,
                        seriesDetailsTask,
                        null,
                        lastViewedPositionContextTask,
                        _Errors,
                        disregardToken,
                        cancellationToken
                    ).ConfigureAwait(false);
                    // Parental control is applied after the other contexts, to the broadcasts
                    // present in the collection at this point; its task is not awaited.
                    UpdateParentalControlContexts(broadcastsInView, disregardToken, cancellationToken);

                    // Awaiting a task the contextualizer has already consumed returns at once, and
                    // it rethrows any fault from fetching the airings.
                    await getBroadcastsTask.ConfigureAwait(false);
                }
            }
            finally
            {
                // A superseded run leaves the flag untouched, so it does not overwrite the value
                // set by the newer run.
                if (disregardToken.IsDisregardRequested == false)
                {
                    // this is particularly a weird behavior that when we change the language, the LoadBroadcastsInView will fire the finally block
                    // which set the IsLoadingBroadcastsInView to false incorrectly.
                    IsLoadingBroadcastsInView = false;
                }
            }
        }

        /// <summary>
        /// Returns null when the run was superseded or the airing result is null or unsuccessful;
        /// otherwise adapts every airing to a broadcast, reports the whole list once through
        /// progress, and returns it.
        /// </summary>
        private async Task<IEnumerable<Broadcast>> GetBroadcasts(IEnumerable<IChannel> channels, IRange<DateTime> timeWindow, IProgress<IEnumerable<IBroadcast>> progress, DisregardToken disregardToken, CancellationToken? cancellationToken)
        {
            var getAiringsResult = await FetchAirings(channels, timeWindow, cancellationToken).ConfigureAwait(false);
            if (disregardToken.IsDisregardRequested)
                return null;

            if (getAiringsResult == null)
                return null;

            var airings = getAiringsResult.Result;
            if (getAiringsResult == null || getAiringsResult.IsSuccessful == false)
                return null;

            var broadcasts = airings.Select(airing => new AiringToBroadcastAdapter(airing, false)).ToList();

            progress.Report(broadcasts);
            return broadcasts;
        }

        /// <summary>
        /// Unwraps ChannelToChannelAdapter items to their contained domain channels, skipping other
        /// IChannel types, and requests airings between the window's start and end; the window's
        /// inclusion flags are not passed on.
        /// </summary>
        private Task<IDomainModelResult<ICollection<IAiring>>> FetchAirings(
            IEnumerable<IChannel> channels,
            IRange<DateTime> timeWindow,
            CancellationToken? cancellationToken)
        {
            var convertedChannels = channels
                .Select(item => new { Item = item, Adapter = item as ChannelToChannelAdapter })
                .Where(a => a.Adapter != null)
                .Select(a => a.Adapter.ContainedItem)
                .ToList();

            return _AiringService.GetAirings(convertedChannels, timeWindow.Start, timeWindow.End);
        }

        /// <summary>
        /// Builds three time windows (left, centre, right) and three channel lists (top, centre,
        /// bottom), then pairs each time window with each channel list to form the nine cells. A
        /// null viewport makes every cell empty; a null prefetchSettings leaves only the centre
        /// cell with possible content.
        /// </summary>
        protected static NineGrid<IChannel> DefineNineGrid(
            IReadOnlyList<IChannel> availableEntities,
            EpgViewPort viewPort,
            EpgPrefetchingParameters prefetchSettings,
            bool treatEntitiesAsCircularList)
        {
            // A List<IChannel> input is used as is, and null becomes an empty list, so FindIndex
            // returns -1 and no channel rows are defined.
            List<IChannel> availableEntitiesCopy = availableEntities is List<IChannel> list ? list : availableEntities == null ? new List<IChannel>() : new List<IChannel>(availableEntities);

            IRange<DateTime> leftArea;
            IRange<DateTime> centerArea;
            IRange<DateTime> rightArea;

            IReadOnlyList<IChannel> topArea;
            IReadOnlyList<IChannel> verticalCenterArea;
            IReadOnlyList<IChannel> bottomArea;

            if (viewPort == null)
            {
                centerArea = leftArea = rightArea = NineGrid<IChannel>.NineGridArea.NoTimeWindow;
                verticalCenterArea = topArea = bottomArea = NineGrid<IChannel>.NineGridArea.NoEntitiesWindow;
            }
            else
            {
                centerArea = viewPort.TimeWindow;

                // Matches on station Id, so if ids repeat, the first channel carrying that id is
                // used.
                var startIndex = availableEntitiesCopy.FindIndex(e => e.Station.Id == viewPort.ChannelsWindow.Start);
                var endIndex = availableEntitiesCopy.FindIndex(e => e.Station.Id == viewPort.ChannelsWindow.End);
                // If either edge channel is not in the list, no viewport rows are defined, but the
                // centre time window still is.
                if (startIndex == -1 || endIndex == -1)
                {
                    verticalCenterArea = NineGrid<IChannel>.NineGridArea.NoEntitiesWindow; // the viewport is not visible
                }
                else
                {
                    ushort entitiesToTake;
                    // Examples: start 2 and end 5 give 4 channels. With 10 channels, start 8 and
                    // end 1 on a circular list give 1 + 10 - 8 + 1 = 4 channels, indices 8, 9, 0
                    // and 1.
                    if (endIndex >= startIndex)
                    {
                        entitiesToTake = (ushort)(endIndex - startIndex + 1);
                    }
                    else if (treatEntitiesAsCircularList)
                    {
                        entitiesToTake = (ushort)(endIndex + availableEntitiesCopy.Count - startIndex + 1);
                    }
                    else
                    {
                        // A non-circular list cannot wrap, so a reversed start and end is rejected
                        // rather than read as empty.
                        throw new ArgumentException("The viewport's Start and End entities require a circular view, while it is indicated that the view is not circular.", nameof(viewPort));
                    }

                    // Passes the original list; it is non-null here because a null list would have
                    // left startIndex at -1.
                    verticalCenterArea = TakeFirst(availableEntities, startIndex, entitiesToTake, treatEntitiesAsCircularList);
                }

                if (prefetchSettings == null)
                {
                    rightArea = leftArea = NineGrid<IChannel>.NineGridArea.NoTimeWindow;
                    bottomArea = topArea = NineGrid<IChannel>.NineGridArea.NoEntitiesWindow;
                }
                else
                {
                    // Top rows start at the viewport's first channel and walk backward, so that
                    // channel is also the first entry of topArea; start 5 with 3 channels before
                    // gives indices 5, 4 and 3. Bottom rows likewise start at endIndex and walk
                    // forward.
                    topArea = prefetchSettings.AmountOfChannelsBeforeViewPort == 0 || startIndex == -1 ?
                        NineGrid<IChannel>.NineGridArea.NoEntitiesWindow :
                        TakeFirst(availableEntities, startIndex, -prefetchSettings.AmountOfChannelsBeforeViewPort, treatEntitiesAsCircularList);
                    bottomArea = prefetchSettings.AmountOfChannelsAfterViewPort == 0 || endIndex == -1 ?
                        NineGrid<IChannel>.NineGridArea.NoEntitiesWindow :
                        TakeFirst(availableEntities, endIndex, prefetchSettings.AmountOfChannelsAfterViewPort, treatEntitiesAsCircularList);

                    var amountOfTimeBeforeViewPort = prefetchSettings.AmountOfTimeBeforeViewPort;
                    var viewPortStart = centerArea.Start;
                    var viewPortEnd = centerArea.End;
                    var includeViewPortStart = centerArea.IsStartIncluded;
                    var includeViewPortEnd = centerArea.IsEndIncluded;

                    // Example: for a viewport from 10:00 to 12:00 with one hour before, the left
                    // window runs from 09:00 to 10:00, and its flag for the shared 10:00 edge is
                    // the opposite of the viewport's start flag. A zero span yields the empty
                    // sentinel.
                    leftArea =
                        amountOfTimeBeforeViewPort == TimeSpan.Zero ?
                        NineGrid<IChannel>.NineGridArea.NoTimeWindow :
                        new Range<DateTime>(viewPortStart - amountOfTimeBeforeViewPort, viewPortStart, includeViewPortStart, !includeViewPortStart);

                    var amountOfTimeAfterViewPort = prefetchSettings.AmountOfTimeAfterViewPort;
                    // Example: for a viewport ending at 12:00 with two hours after, the right
                    // window runs from 12:00 to 14:00, with its start flag the opposite of the
                    // viewport's end flag and its end flag equal to it; a zero span yields the
                    // empty sentinel.
                    rightArea =
                        amountOfTimeAfterViewPort == TimeSpan.Zero ?
                        NineGrid<IChannel>.NineGridArea.NoTimeWindow :
                        new Range<DateTime>(viewPortEnd, viewPortEnd + amountOfTimeAfterViewPort, !includeViewPortEnd, includeViewPortEnd);
                }
            }

            // Every cell is assigned below, so the returned grid holds no default cell with null
            // windows.
            var nineGrid = new NineGrid<IChannel>();
            #region Top

            nineGrid[NineGrid<IChannel>.HorizontalLocation.Left, NineGrid<IChannel>.VerticalLocation.Top] =
                NineGrid<IChannel>.NineGridArea.Create(leftArea, topArea);

            nineGrid[NineGrid<IChannel>.HorizontalLocation.Center, NineGrid<IChannel>.VerticalLocation.Top] =
                NineGrid<IChannel>.NineGridArea.Create(centerArea, topArea);

            nineGrid[NineGrid<IChannel>.HorizontalLocation.Right, NineGrid<IChannel>.VerticalLocation.Top] =
                NineGrid<IChannel>.NineGridArea.Create(rightArea, topArea);

            #endregion

            #region Center

            nineGrid[NineGrid<IChannel>.HorizontalLocation.Left, NineGrid<IChannel>.VerticalLocation.Center] =
                NineGrid<IChannel>.NineGridArea.Create(leftArea, verticalCenterArea);

            nineGrid[NineGrid<IChannel>.HorizontalLocation.Center, NineGrid<IChannel>.VerticalLocation.Center] =
                NineGrid<IChannel>.NineGridArea.Create(centerArea, verticalCenterArea);

            nineGrid[NineGrid<IChannel>.HorizontalLocation.Right, NineGrid<IChannel>.VerticalLocation.Center] =
                NineGrid<IChannel>.NineGridArea.Create(rightArea, verticalCenterArea);

            #endregion

            #region Bottom

            nineGrid[NineGrid<IChannel>.HorizontalLocation.Left, NineGrid<IChannel>.VerticalLocation.Bottom] =
                NineGrid<IChannel>.NineGridArea.Create(leftArea, bottomArea);

            nineGrid[NineGrid<IChannel>.HorizontalLocation.Center, NineGrid<IChannel>.VerticalLocation.Bottom] =
                NineGrid<IChannel>.NineGridArea.Create(centerArea, bottomArea);

            nineGrid[NineGrid<IChannel>.HorizontalLocation.Right, NineGrid<IChannel>.VerticalLocation.Bottom] =
                NineGrid<IChannel>.NineGridArea.Create(rightArea, bottomArea);

            #endregion

            return nineGrid;
        }

        /// <summary>
        /// Starts at referenceIndex, which is included, and steps by +1 or -1 until
        /// |numberOfItemsToTakeForward| items are collected or, on a non-circular list, an edge is
        /// passed. With 5 items: (3, 3, false) gives 3, 4; (3, 3, true) gives 3, 4, 0; (1, -3,
        /// true) gives 1, 0, 4. Requesting zero items returns an empty list, and on a circular list
        /// a request above Count repeats items.
        /// </summary>
        protected static IReadOnlyList<T> TakeFirst<T>(IReadOnlyList<T> listToAssess, int referenceIndex, int numberOfItemsToTakeForward, bool treatListCircular)
        {
            var itemsList = new List<T>();
            // Inclusive index range 0..Count-1 that GetNextIndex uses to detect stepping past
            // either end; referenceIndex must already lie in it, because the first item is read
            // before any check.
            var indexRange = new ComparableBoundsCheckableRange<int>(0, listToAssess.Count - 1, true, true);

            var nextIndexStep = numberOfItemsToTakeForward < 0 ? -1 : 1;
            var nbOfItemsToTake = Math.Abs(numberOfItemsToTakeForward);

            int? currentIndex = referenceIndex;

            while (itemsList.Count != nbOfItemsToTake && currentIndex != null)
            {
                itemsList.Add(listToAssess[currentIndex.Value]);
                currentIndex = GetNextIndex(indexRange, currentIndex.Value, nextIndexStep, treatListCircular);
            }
            return itemsList.AsReadOnly();

            // Steps one index; if that leaves the range on a circular list it wraps to the
            // opposite end (past the end goes to Start, before the start goes to End), otherwise
            // it returns null to stop the loop.
            int? GetNextIndex(IBoundsCheckableRange<int> range, int currentIndex, int nextIndexStep, bool treatCircular)
            {
                var nextIndex = currentIndex + nextIndexStep;
                if (range.IsWithinRange(nextIndex))
                {
                    return nextIndex;
                }
                if (treatCircular)
                {
                    return range.IsAfterRange(nextIndex) ?
                        range.Start :
                        range.End;
                }
                return null;
            }
        }
        /// <summary>
        /// Keeps per-broadcast subscriptions in step with the collection: removed items lose the
        /// handler and added items gain it. Move is outside the switch, so items that only move
        /// keep their handler.
        /// </summary>
        private void BroadcastsInView_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                case NotifyCollectionChangedAction.Remove:
                case NotifyCollectionChangedAction.Replace:
                case NotifyCollectionChangedAction.Reset:
                    if (e.OldItems is { } removedItems)
                        foreach (var b in removedItems.OfType<IBroadcast>())
                            b.PropertyChanged -= Broadcast_PropertyChanged;

                    if (e.NewItems is { } addedItems)
                        foreach (var b in addedItems.OfType<IBroadcast>())
                            b.PropertyChanged += Broadcast_PropertyChanged;

                    break;

            }
        }

        /// <summary>
        /// Both an IsEnabled change and the settings-changed event lead to a parental-control
        /// refresh of the broadcasts in view.
        /// </summary>
        private void StartListeningForChangesOnParentalControlStatus(IParentalControlStatus parentalControlStatus)
        {
            if (parentalControlStatus != null)
            {
                parentalControlStatus.PropertyChanged += ParentalControlStatusOnPropertyChanged;
                parentalControlStatus.ParentalControlSettingsChanged += ParentalControlSettingsChanged;
            }
        }

        private void StopListeningForChangesOnParentalControlStatus(IParentalControlStatus parentalControlStatus)
        {
            if (parentalControlStatus != null)
            {
                parentalControlStatus.PropertyChanged -= ParentalControlStatusOnPropertyChanged;
                parentalControlStatus.ParentalControlSettingsChanged -= ParentalControlSettingsChanged;
            }
        }

        /// <summary>
        /// Only IsEnabled changes matter; the refresh is not tied to any load run's disregard token
        /// and cannot be cancelled.
        /// </summary>
        private void ParentalControlStatusOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var broadcasts = BroadcastsInView;

            if (e.PropertyName == nameof(IParentalControlStatus.IsEnabled) && broadcasts != null)
            {
                UpdateParentalControlContexts(broadcasts, DisregardToken.None, CancellationToken.None);
            }
        }

        /// <summary>
        /// Any settings change refreshes every broadcast currently in view.
        /// </summary>
        private void ParentalControlSettingsChanged(object sender, EventArgs eventArgs)
        {
            var broadcasts = BroadcastsInView;
            if (broadcasts != null)
            {
                UpdateParentalControlContexts(broadcasts, DisregardToken.None, CancellationToken.None);
            }
        }

        /// <summary>
        /// Compared by reference, so assigning the same instance raises nothing; the change event
        /// carries both values so the listeners can be moved from one status to the other.
        /// </summary>
        private IParentalControlStatus ParentalControlStatus
        {
            get { return _ParentalControlStatus; }
            set
            {
                var parentalControlStatus = _ParentalControlStatus;
                if (parentalControlStatus != value)
                {
                    _ParentalControlStatus = value;

                    OnSetterPropertyChanged(new ContextualPropertyChangedEventArgs<IParentalControlStatus>(nameof(ParentalControlStatus), parentalControlStatus, value));
                }
            }
        }
        /// <summary>
        /// Fetches parental-control context for the programs of the given broadcasts and applies
        /// it; null or empty input returns a completed task without calling the service. Every item
        /// must be a Broadcast for the Cast to succeed.
        /// </summary>
        private Task UpdateParentalControlContexts(IEnumerable<IBroadcast> broadcasts, DisregardToken disregardToken, CancellationToken? token = null)
        {
            if (broadcasts == null || broadcasts.Any() == false)
            {
                return Task.CompletedTask;
            }

            // Programs are collected in broadcast order, and a broadcast without a program
            // contributes null.
            var programs = broadcasts.Select(b => b.Program).ToList();

            var parentalControlContextTask = ContextRetriever.FetchParentalControlContexts(_ParentalControlService, programs, _Errors, token);

            return Contextualizer.ContextualizeBroadcasts(
                    broadcasts.Cast<Broadcast>(),
                    AsyncToSyncAdapter.ScheduleMode.OnCallingThread,
                    null,
                    null,
                    null,
                    null,
                    parentalControlContextTask,
                    null,
                    _Errors,
                    disregardToken,
                    token
                );
        }

        /// <summary>
        /// When a broadcast's Program is replaced, parental-control context is recomputed for that
        /// broadcast alone.
        /// </summary>
        private void Broadcast_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var broadcast = sender as IBroadcast;

            if (e.PropertyName == nameof(IBroadcast.Program))
            {
                UpdateParentalControlContexts(new List<IBroadcast>() { broadcast }, DisregardToken.None, CancellationToken.None);
            }
        }

        /// <summary>
        /// Applies the series change to every broadcast in view whose Program is a Program with the
        /// matching SeriesId, then reapplies a fresh time context to those broadcasts. Without a
        /// series id or a current view, nothing happens.
        /// </summary>
        private void SeriesDetailServiceOnSeriesRecordingChanged(object sender, SeriesRecordingChangedEventArgs e)
        {
            var programSeriesId = e.SeriesDetail?.ProgramSeriesId;
            var broadcastsInView = BroadcastsInView;
            if (programSeriesId == null || broadcastsInView == null)
                return;

            var timeContextTask = ContextRetriever.FetchTimeContext(_IntervalClock, CancellationToken.None);

            var broadcasts = broadcastsInView.Where(broadcast => ((broadcast?.Program as Program)?.SeriesId == programSeriesId)).OfType<Broadcast>().ToList();

            foreach (var broadcast in broadcasts)
            {
                ((ISeriesDetailContextualizable)broadcast).ApplySeriesRecordingChange(e.SeriesDetail, e.Change);
            }

            Contextualizer.ContextualizeBroadcasts(
                broadcasts,
                AsyncToSyncAdapter.ScheduleMode.OnCallingThread,
                timeContextTask,
                null,
                null,
                null,
                null,
                null,
                _Errors,
                DisregardToken.None,
                CancellationToken.None
            );
        }

        /// <summary>
        /// Finds the first broadcast in view whose Id equals the recording's airing Id, applies the
        /// change, and reapplies a fresh time context to that broadcast alone. Recordings without
        /// an airing, or airings not in view, are ignored.
        /// </summary>
        private void RecordingServiceOnRecordingChanged(object sender, RecordingChangedEventArgs e)
        {
            var airingId = e.Recording?.Airing?.Id;
            if (airingId == null)
                return;

            var broadcastsInView = BroadcastsInView;
            var broadcast = broadcastsInView?.FirstOrDefault(b => b?.Id == airingId) as Broadcast;
            if (broadcast == null)
                return;

            var timeContextTask = ContextRetriever.FetchTimeContext(_IntervalClock, CancellationToken.None);

            ((IRecordingContextualizable)broadcast).ApplyRecordingChange(e.Recording, e.Change);
            Contextualizer.ContextualizeBroadcast(
                broadcast,
                AsyncToSyncAdapter.ScheduleMode.OnCallingThread,
                timeContextTask,
                null,
                null,
                null,
                null,
                null,
                _Errors,
                DisregardToken.None,
                CancellationToken.None
            );
        }
        /// <summary>
        /// Detaches from the storage, the clock, both services and _Errors; assigning null to
        /// ParentalControlStatus goes through its setter, which unsubscribes from the previous
        /// status.
        /// </summary>
        protected virtual void Dispose()
        {
            _LastViewedPositionStorage.LastViewedPositionChanged -= LastViewedPositionStorageOnLastViewedPositionChanged;
            ParentalControlStatus= null;

            _IntervalClock.IntervalElapsed -= _IntervalClock_IntervalElapsed;
            _IntervalClock.CurrentTimeChanged-= _IntervalClock_CurrentTimeChanged;

            _RecordingService.RecordingChanged -= RecordingServiceOnRecordingChanged;
            _SeriesDetailService.SeriesRecordingChanged -= SeriesDetailServiceOnSeriesRecordingChanged;
            _Errors.CollectionChanged -= ErrorsOnCollectionChanged;

        }

        /// <summary>
        /// The explicit implementation forwards to the protected virtual Dispose, so subclasses
        /// extend disposal by overriding that method.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose();
        }

        /// <summary>
        /// Only Add actions count; when several errors are added at once, only the first becomes
        /// Error, and each later addition replaces it.
        /// </summary>
        private void ErrorsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            var newItems = e.NewItems;
            if (e.Action == NotifyCollectionChangedAction.Add && newItems != null && newItems.Count > 0)
            {
                Error = (IError)newItems[0];
            }
        }

        /// <summary>
        /// Walks all nine cells except the centre and starts one airing fetch for each cell that
        /// defines content, so at most eight; the returned task completes when all of them do, and
        /// cells without content cost no service call.
        /// </summary>
        private Task LoadDataOfNineGridExceptViewPort(NineGrid<IChannel> nineGrid, CancellationToken? cancellationToken)
        {
            var areas = new List<Task>(8);
            foreach (NineGrid<IChannel>.HorizontalLocation axis1 in Enum.GetValues(typeof(NineGrid<IChannel>.HorizontalLocation)))
            {
                foreach (NineGrid<IChannel>.VerticalLocation axis2 in Enum.GetValues(typeof(NineGrid<IChannel>.VerticalLocation)))
                {
                    if (axis1 == NineGrid<IChannel>.HorizontalLocation.Center &&
                        axis2 == NineGrid<IChannel>.VerticalLocation.Center)
                    {
                        /* We want to exclude the viewport area, as its load method is
                         * called in the LoadEPGData method. The logic is simple:
                         * only the central element of a 3x3 grid will have those coords.
                         */
                        continue;
                    }
                    NineGrid<IChannel>.NineGridArea area = nineGrid[axis1, axis2];
                    if (area.DefinesContent())
                    {
                        areas.Add(FetchAirings(area.EntitiesWindow, area.TimeWindow, cancellationToken));
                    }
                }
            }
            return Task.WhenAll(areas);
        }
        #endregion
    }
}
