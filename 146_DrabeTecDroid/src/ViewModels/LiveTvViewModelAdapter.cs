/*
 * Turns the user's channels into the data behind an Android live TV list. LoadChannelsAsync
 * fetches the channels that are broadcast enabled and subscribed into _ChannelsList.
 * ConvertAndUpdateChannels converts them into _UiChannelsList, and FilterChannels filters that
 * list by the selected category and posts it through LiveData. It then posts again once extra
 * per-channel data is filled in: the interactive player flag, metadata visibility and last viewed
 * position. Channel and airing property changes, parental control changes, network changes and
 * interval clock ticks each start a fresh conversion or a time-context refresh. Conversions
 * through ExecuteUpdateMethodSafely run one at a time behind a static semaphore that all instances
 * share. Activity lifecycle callbacks are registered in the constructor and removed in OnCleared,
 * and they attach or detach the handlers as the bottom navigation activity pauses and resumes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using AndroidX.Lifecycle;
using Firebase.RemoteConfig;
using Java.Util;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Channel;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Filter;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Overview;
using Bellelin.TV.DomainModel;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.NetworkInformation;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Models.Extended;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.InteractiveEvents;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using Bellelin.TV.DrabeTec.ViewModels.Implementation;
using Bellelin.Core.Time;
using Bellelin.Core.Providers.TaskBased;
using Selberio.Core;
using ErrorType = Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType;

namespace DrabeTec.Droid.ViewModels
{
    public class LiveTvViewModelAdapter : AllChannelsViewModel, Application.IActivityLifecycleCallbacks
    {
        /// <summary>
        /// Serves as both the id and the label of the filter that matches every channel.
        /// FilterChannels, ConvertFilterAndPostChannels and LoadFilter compare filter ids against
        /// it to skip the category test.
        /// </summary>
        private const string _AllCategoryFilter = "All";
        /// <summary>
        /// The screen name passed with every error report from this class.
        /// </summary>
        private const string _ScreenName = "AllChannels";
        /// <summary>
        /// Because it is static, it serializes conversion updates across every instance of this
        /// adapter, not just this one. An initial count of 1 lets only one
        /// ExecuteUpdateMethodSafely body run at a time.
        /// </summary>
        private static readonly SemaphoreSlim _UpdatesSemaphore = new(1);
        /// <summary>
        /// False while the screen is hidden; the pause and resume callbacks return early when it is
        /// false.
        /// </summary>
        private bool _IsActive;
        /// <summary>
        /// True while LoadChannelsAsync is fetching channels; FilterChannelsOnBackground ignores
        /// filter selections while it is set.
        /// </summary>
        private bool _IsLoadingChannels;
        /// <summary>
        /// Set only after a load that produced a channel list. The connectivity handler loads again
        /// whenever the connection comes back and this is still false.
        /// </summary>
        private bool _ChannelsLoaded;
        /// <summary>
        /// Backing field for InternetIsAvailable; it starts false until the first connectivity read
        /// completes.
        /// </summary>
        private bool _InternetIsAvailable;

        /// <summary>
        /// Starts on the All filter, so the first conversion shows every channel.
        /// </summary>
        private CategoryFilter _ActiveFilter = new CategoryFilter(_AllCategoryFilter, _AllCategoryFilter);

        /// <summary>
        /// Domain channels from the last successful load, already reduced to broadcast-enabled,
        /// subscribed ones; null until then. The channel and airing handlers are attached to these
        /// objects.
        /// </summary>
        private List<IChannel> _ChannelsList;
        /// <summary>
        /// Converted channels for all categories, before category filtering.
        /// ConvertAndUpdateChannel replaces entries in a copy and then swaps the whole reference,
        /// so lists already handed to FilterChannels are not changed in place.
        /// </summary>
        private List<ExtendedAllChannelsChannel> _UiChannelsList;
        private readonly IChannelService _ChannelService;
        private readonly INavigationService _NavigationService;
        private readonly IExceptionReportingService _ExceptionReportingService;
        private readonly IInteractiveEventService _InteractiveEventService;
        private readonly IParentalControlManagingService _ParentalControlManagingService;
        private readonly IConverter<IChannel, ExtendedAllChannelsChannel> _ChannelConverter;
        private readonly IConverter<ProgramMetadataVisibility, ProgramMetaVisibility> _ProgramMetadataVisibilityConverter;
        private readonly IAiringService _AiringService;
        private readonly ITimeService _TimeService;
        /// <summary>
        /// Caches, keyed by current airing id, whether that airing supports the interactive player.
        /// ConvertFilterAndPostChannels fills it so later runs skip lookups for airings already
        /// seen. It is concurrent because it is written from continuations that resume on pool
        /// threads after ConfigureAwait(false).
        /// </summary>
        private readonly ConcurrentDictionary<string, bool> _InteractivePlayerEnabledAirings = new ConcurrentDictionary<string, bool>();
        /// <summary>
        /// The time passed to each channel's SetCurrentTimeContext. It is seeded from the time
        /// service at construction and replaced by interval clock events later.
        /// </summary>
        private DateTime _CurrentTimeContext;
        private readonly IntervalClock _IntervalClock;
        private readonly IValueProvider<EnvironmentType> _ReadOnlyEnvironmentProvider;
        private readonly INetworkInformationReadOnlyProvider _NetworkInformationReadOnlyProvider;

        /// <summary>
        /// Written with PostValue throughout this class, so background continuations can update it.
        /// </summary>
        protected virtual MutableLiveData ChannelsLiveData { get; } = new MutableLiveData();

        protected virtual MutableLiveData ParentalControlSuccessfullyUnlockedLiveData { get; } = new MutableLiveData();

        protected virtual MutableLiveData FiltersLiveData { get; } = new MutableLiveData();

        /// <summary>
        /// Every dependency is checked for null. The constructor registers this instance for
        /// application-wide activity lifecycle callbacks, starts the live TV loaded performance
        /// trace (stopped in ConvertFilterAndPostChannels) and subscribes two network handlers.
        /// OnCleared removes the network subscriptions and the lifecycle registration.
        /// </summary>
        public LiveTvViewModelAdapter(IChannelService channelService,
                                      IConverter<IChannel, ExtendedAllChannelsChannel> channelConverter,
                                      IConverter<ProgramMetadataVisibility, ProgramMetaVisibility> programMetadataVisibilityConverter,
                                      IParentalControlManagingService parentalControlManagingService,
                                      IInteractiveEventService interactiveEventService,
                                      IExceptionReportingService exceptionReportingService,
                                      IValueProvider<EnvironmentType> readOnlyEnvironmentProvider,
                                      INavigationService navigationService,
                                      IAiringService airingService,
                                      ITimeService timeService,
                                      IntervalClock intervalClock,
                                      INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider)
        {
            _ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
            _ChannelConverter = channelConverter ?? throw new ArgumentNullException(nameof(channelConverter));
            _ProgramMetadataVisibilityConverter = programMetadataVisibilityConverter ?? throw new ArgumentNullException(nameof(programMetadataVisibilityConverter));
            _ParentalControlManagingService = parentalControlManagingService ?? throw new ArgumentNullException(nameof(parentalControlManagingService));
            _InteractiveEventService = interactiveEventService ?? throw new ArgumentNullException(nameof(interactiveEventService));
            _ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
            _NavigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            _ReadOnlyEnvironmentProvider = readOnlyEnvironmentProvider ?? throw new ArgumentNullException(nameof(readOnlyEnvironmentProvider));
            ((Application)DrabeTecAndroidApplication.Instance).RegisterActivityLifecycleCallbacks(this);
            _AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            _TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            _IntervalClock = intervalClock ?? throw new ArgumentNullException(nameof(intervalClock));
            // Seeds _CurrentTimeContext so UpdateChannelsTimeContext has a time before the first
            // clock event arrives.
            SetCurrentTimeContext();
            // The trace is stopped after the first post in ConvertFilterAndPostChannels.
            DrabeTecAndroidApplication.Instance.PerformanceTracker.StartTrace(PerformanceTrace.LiveTvLoaded);
            _IsActive = true;

            _NetworkInformationReadOnlyProvider = networkInformationReadOnlyProvider ?? throw new ArgumentNullException(nameof(networkInformationReadOnlyProvider));

            // Two handlers sit on the same event. The first tracks connectivity and toggles the
            // error screen; the second starts a load when the connection is up and nothing has
            // loaded yet.
            _NetworkInformationReadOnlyProvider.NetworkInformationChanged += OnNetworkInformationChanged;
            _NetworkInformationReadOnlyProvider.NetworkInformationChanged += OnNetworkInformationChangedLoadChannelsHandler;

            // Not awaited. Until it completes InternetIsAvailable is false, so PostChannels drops
            // posts; LoadChannelsAsync reads the connection again itself.
            UpdateInternetIsAvailableProperty();
        }

        /// <summary>
        /// Shows or hides the full-screen network error whenever the value changes. PostChannels
        /// reads it and drops posts while it is false.
        /// </summary>
        protected bool InternetIsAvailable
        {
            get
            {
                return _InternetIsAvailable;
            }
            private set
            {
                // Equal values return early, so the error screen is shown or hidden only on a real
                // transition.
                if (_InternetIsAvailable == value)
                {
                    return;
                }

                // Going online hides the network error, and going offline shows it. The field is
                // assigned only after the error call.
                if (value)
                {
                    HideFullScreenError(ErrorType.NetworkError);
                }
                else
                {
                    ShowFullScreenError(ErrorType.NetworkError);
                }

                _InternetIsAvailable = value;
            }
        }

        /// <summary>
        /// The base class reads these LiveData instances; this class writes to the mutable
        /// properties behind them.
        /// </summary>
        public override LiveData Channels() => ChannelsLiveData;

        public override LiveData ParentalBlockSuccessfullyUnlocked => ParentalControlSuccessfullyUnlockedLiveData;

        public override LiveData Filters() => FiltersLiveData;

        /// <summary>
        /// Starts the load without awaiting it; LoadData offers the same work as a task for callers
        /// that wait.
        /// </summary>
        protected override void LoadChannels()
        {
            LoadChannelsAsync();
        }

        /// <summary>
        /// An awaitable entry point for the same load that LoadChannels starts.
        /// </summary>
        public virtual Task LoadData(CancellationToken? cancellationToken)
        {
            return LoadChannelsAsync(cancellationToken);
        }

        protected virtual async Task LoadChannelsAsync(CancellationToken? cancellationToken = null)
        {
            // Offline loads return without touching _ChannelsLoaded, so the network handler loads
            // again when the connection returns. The connection is read first, as a load can come
            // before the constructor's check has answered.
            await UpdateInternetIsAvailableProperty().ConfigureAwait(false);
            // The setter only shows the error on a change. If the flag was already false, the
            // explicit call here shows it again for this load.
            if (!InternetIsAvailable)
            {
                ShowFullScreenError(ErrorType.NetworkError);
                _IsLoadingChannels = false;
                return;
            }

            try
            {
                // Set inside the try; it is reset after the try, whether the fetch succeeded,
                // failed or threw a caught exception.
                _IsLoadingChannels = true;
                var usersChannelsResult = await _ChannelService
                                                .GetUserChannels()
                                                .ConfigureAwait(false);

                // A null result is handled like a failed one, and ErrorMapper then receives a null
                // error.
                if (usersChannelsResult is not null && usersChannelsResult.IsSuccessful)
                {
                    // Handlers are detached from the previous channel list before it is replaced,
                    // so old channel objects no longer start conversions.
                    UnsubscribeEventHandlers();

                    // Keeps channels that are broadcast enabled and whose subscription flag is
                    // true; a null flag counts as not subscribed. A null Result leaves
                    // _ChannelsList null and skips the block below, so _ChannelsLoaded stays
                    // false.
                    _ChannelsList = usersChannelsResult.Result?.Where(c => c.IsBroadcastEnabled && c.IsUserTVSubscribedChannel.GetValueOrDefault()).ToList();
                    if (_ChannelsList != null)
                    {
                        // Both tasks start before either is awaited, so the conversion can run
                        // before airings fetched by the time refresh are set on their channels.
                        var updateChannelsTimeContextTask = UpdateChannelsTimeContext();
                        var convertAndChannelsUpdateTask = ConvertAndUpdateChannelsSafely();
                        await Task.WhenAll(updateChannelsTimeContextTask, convertAndChannelsUpdateTask).ConfigureAwait(false);
                        // Only channel handlers are attached here, after both tasks finish. Airing
                        // handlers are attached per fetched airing in UpdateChannelsTimeContext.
                        SubscribeEventHandlers();
                        _ChannelsLoaded = true;
                    }
                }
                else
                {
                    // Maps the service error to the error type for the full-screen error and logs
                    // the raw error.
                    var errorType = ErrorMapper.Map(usersChannelsResult?.Error);
                    HandleFullScreenError(errorType);
                    _ExceptionReportingService.LogCcError(usersChannelsResult?.Error, _ScreenName, nameof(LoadChannelsAsync));
                }
            }
            catch (Exception ex)
            {
                // Thrown exceptions are mapped to an error type and reported. Neither error path
                // sets _ChannelsLoaded, so a later connected network event loads again.
                HandleFullScreenError(ExceptionMapper.Map(ex));
                _ExceptionReportingService.LogException(ex, _ScreenName, nameof(LoadChannelsAsync), ReportingOrigin.Droid);
            }

            _IsLoadingChannels = false;
        }

        /// <summary>
        /// The parental control handler is detached even when there is no list. Airing handlers are
        /// removed only from each channel's current airing; airings replaced earlier are detached
        /// in UpdateChannelsTimeContext.
        /// </summary>
        protected virtual void UnsubscribeEventHandlers()
        {
            _ParentalControlManagingService.NotifyParentalControlChanged -= NotifyParentalControlChanged;
            if (_ChannelsList is null)
            {
                return;
            }

            foreach (var channel in _ChannelsList.Where(channel => channel is not null))
            {
                channel.PropertyChanged -= ChannelPropertyChanged;

                var airing = channel.CurrentAiring;
                if (airing is not null)
                {
                    airing.PropertyChanged -= AiringPropertyChanged;
                }
            }
        }

        /// <summary>
        /// Attaches the parental control handler and each non-null channel's PropertyChanged
        /// handler.
        /// </summary>
        protected virtual void SubscribeEventHandlers()
        {
            _ParentalControlManagingService.NotifyParentalControlChanged += NotifyParentalControlChanged;

            if (_ChannelsList is null)
            {
                return;
            }

            foreach (var channel in _ChannelsList.Where(channel => channel is not null))
            {
                channel.PropertyChanged += ChannelPropertyChanged;
            }
        }

        /// <summary>
        /// Maps a changed airing back to its channel by id and reconverts only that channel.
        /// Airings whose channel is not in _ChannelsList are ignored.
        /// </summary>
        protected virtual void AiringPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is IAiring airing)
            {
                var channelId = airing.Channel.Id;

                var channel = _ChannelsList.FirstOrDefault(channel => channel.Id == channelId);

                if (channel is not null)
                {
                    ConvertAndUpdateChannelSafely(channel);
                }
            }
        }

        /// <summary>
        /// Reconverts the channel that raised the event, through the semaphore-guarded path;
        /// senders that are not channels are ignored.
        /// </summary>
        protected virtual void ChannelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var updatedChannel = sender as IChannel;

            if (updatedChannel is not null)
            {
                ConvertAndUpdateChannelSafely(updatedChannel);
            }
        }

        /// <summary>
        /// Feeds the new connectivity state into the property setter, which toggles the network
        /// error.
        /// </summary>
        private void OnNetworkInformationChanged(object sender, NetworkInformationChangedEventArgs e)
        {
            InternetIsAvailable = e.NewValue.IsConnectedToInternet;
        }

        /// <summary>
        /// Reloads only on a connected event while no load has produced a channel list.
        /// </summary>
        private void OnNetworkInformationChangedLoadChannelsHandler(object sender, NetworkInformationChangedEventArgs e)
        {
            if (e.NewValue.IsConnectedToInternet && !_ChannelsLoaded)
                LoadChannels();
        }

        /// <summary>
        /// Starts the unlock without waiting, so the UI call returns at once.
        /// </summary>
        public override void UnlockParentalBlock(string pin)
        {
            _ = UnlockParentalBlockAsync(pin);
        }

        private async Task UnlockParentalBlockAsync(string pin)
        {
            // The view receives the result whether the PIN worked or not. Channels are reconverted
            // only on success, so content the lock had blocked can now be shown.
            var parentalLockDisabled = await _ParentalControlManagingService.DisableParentalControlTemporarilyIfNeeded(pin).ConfigureAwait(false);
            ParentalControlSuccessfullyUnlockedLiveData.PostValue(parentalLockDisabled);

            if (parentalLockDisabled)
            {
                await ConvertAndUpdateChannelsSafely().ConfigureAwait(false);
            }
        }

        /// <summary>
        /// A parental control change goes through ConvertFilterAndPostChannels, not the
        /// semaphore-guarded path, and its task is discarded.
        /// </summary>
        private void NotifyParentalControlChanged(object sender, bool e)
        {
            _ = ConvertFilterAndPostChannels();
        }

        /// <summary>
        /// Converts every non-null channel, stores the full list, starts filtering and posting, and
        /// posts the category counts. The returned task ends only when the enrichment started by
        /// FilterChannels is done, so ExecuteUpdateMethodSafely holds the semaphore until then.
        /// </summary>
        private Task ConvertAndUpdateChannels()
        {
            if (_ChannelsList is null)
            {
                return Task.CompletedTask;
            }

            var convertedChannels = _ChannelsList
                .Where(channel => channel is not null)
                .Select(channel => _ChannelConverter.Convert(channel))
                .ToList();
            _UiChannelsList = convertedChannels;
            var filterTask = FilterChannels(convertedChannels);
            LoadFilter(convertedChannels);
            return filterTask;
        }

        /// <summary>
        /// Reconverts one channel and swaps it into a copy of _UiChannelsList at its index. For ids
        /// [a, b, c] with b changed, the new list [a, b', c] replaces the old reference. An id not
        /// in the list leaves everything untouched, and nothing is posted.
        /// </summary>
        private Task ConvertAndUpdateChannel(IChannel channel)
        {
            var updatedChannel = _ChannelConverter.Convert(channel);
            var channels = _UiChannelsList.ToList();
            var updatedChannelId = updatedChannel.Id;
            var foundIndex = channels.FindIndex(x => x.Id == updatedChannelId);
            if (foundIndex < 0)
            {
                return Task.CompletedTask;
            }
            channels[foundIndex] = updatedChannel;
            _UiChannelsList = channels;
            var filterTask = FilterChannels(channels);
            LoadFilter(channels);
            return filterTask;
        }

        /// <summary>
        /// Sorts, converts and filters by the active category, then posts up to twice: once with
        /// cached interactive player flags, and again after missing flags are filled in. The filled
        /// flags are then written back into the cache.
        /// </summary>
        private async Task ConvertFilterAndPostChannels(CancellationToken? cancellationToken = null)
        {
            if (_ChannelsList is not null)
            {
                // Reorders the stored list by UsersTVDisplayNumber, so later conversions of
                // _ChannelsList keep this order.
                _ChannelsList = _ChannelsList.OrderBy(o => o.UsersTVDisplayNumber).ToList();

                var filterIsAll = _ActiveFilter.Id == _AllCategoryFilter;
                // FilterCategoryMapper.Map turns the filter id into the label compared with each
                // channel's CategoryLabel.
                var filterLabel = FilterCategoryMapper.Map(_ActiveFilter.Id, false);

                var convertedChannels = _ChannelsList
                                            .Where(channel => channel is not null)
                                            .Select(channel => _ChannelConverter.Convert(channel))
                                            .Where(channel => filterIsAll || channel.CategoryLabel == filterLabel)
                                            .ToList();

                // Each cancellation check throws OperationCanceledException and ends the run
                // before the next post.
                cancellationToken?.ThrowIfCancellationRequested();

                // Check and return default value if interactive player is disabled in RC
                if (!FirebaseRemoteConfig.Instance.IsInteractivePlayerEnabled())
                {
                    PostChannels(new ArrayList(convertedChannels));
                    DrabeTecAndroidApplication.Instance.PerformanceTracker.StopTrace(PerformanceTrace.LiveTvLoaded);
                    return;
                }

                // Fill SupportsInteractivePlayer from existing lookup
                var allInteractivePlayerFlagsPresent = true;
                var channelsWithoutInteractivePlayerFlagLookup = new List<ExtendedAllChannelsChannel>();
                // An empty cache means every channel needs a lookup, so the whole list is used
                // without checking each entry.
                if (_InteractivePlayerEnabledAirings.Count > 0)
                {
                    convertedChannels
                        .ForEach(allChannelsChannel =>
                        {
                            // A channel without a current airing id has no cached flag and is looked up.
                            if (allChannelsChannel?.Source?.CurrentAiring?.Id is not null
                                && _InteractivePlayerEnabledAirings.ContainsKey(allChannelsChannel.Source.CurrentAiring.Id))
                            {
                                allChannelsChannel.CurrentAiringSupportsInteractivePlayer = _InteractivePlayerEnabledAirings[
                                    allChannelsChannel?.Source?.CurrentAiring?.Id];
                            }
                            else
                            {
                                allInteractivePlayerFlagsPresent = false;
                                channelsWithoutInteractivePlayerFlagLookup.Add(allChannelsChannel);
                            }
                        });
                }
                else
                {
                    allInteractivePlayerFlagsPresent = false;
                    // This is the same list instance, so filling its items also fills the items of
                    // convertedChannels that are posted again.
                    channelsWithoutInteractivePlayerFlagLookup = convertedChannels;
                }

                cancellationToken?.ThrowIfCancellationRequested();

                // Still post items without flag information will be filled in by FillSupportsInteractivePlayer
                PostChannels(new ArrayList(convertedChannels));

                // The trace is stopped after the first post, in both branches.
                DrabeTecAndroidApplication.Instance.PerformanceTracker.StopTrace(PerformanceTrace.LiveTvLoaded);

                // Break out early if there is no channel without player flag information
                if (allInteractivePlayerFlagsPresent)
                {
                    return;
                }

                // The environment type is read once and passed to every fill call.
                var environmentType = await _ReadOnlyEnvironmentProvider
                    .GetValue()
                    .ConfigureAwait(false);

                // All missing flags are looked up concurrently, and the run waits for every
                // lookup.
                await Task.WhenAll(channelsWithoutInteractivePlayerFlagLookup
                        .Select(item => item.FillSupportsInteractivePlayer(environmentType)))
                    .ConfigureAwait(false);

                cancellationToken?.ThrowIfCancellationRequested();

                // The second post carries the flags that were just filled in.
                PostChannels(new ArrayList(convertedChannels));

                // Adds each airing's flag, or overwrites an existing one, with the channel's
                // current value; a null flag is stored as false when added. Channels whose flag
                // came from the cache are written back with the same value.
                convertedChannels
                    .ForEach(allChannelsChannel =>
                    {
                        if (allChannelsChannel?.Source?.CurrentAiring?.Id is not null)
                        {
                            _InteractivePlayerEnabledAirings.AddOrUpdate(allChannelsChannel.Source.CurrentAiring?.Id,
                                allChannelsChannel?.CurrentAiringSupportsInteractivePlayer ?? false,
                                (key, oldValue) => allChannelsChannel.CurrentAiringSupportsInteractivePlayer);
                        }
                    });
            }
        }

        /// <summary>
        /// Posts made while offline are dropped and not queued; filter counts from LoadFilter are
        /// posted regardless.
        /// </summary>
        protected virtual void PostChannels(ArrayList channels)
        {
            if (InternetIsAvailable)
            {
                ChannelsLiveData.PostValue(channels);
            }
        }

        /// <summary>
        /// A single override point for error display; the base version shows the error in full
        /// screen.
        /// </summary>
        protected virtual void HandleFullScreenError(ErrorType errorType)
        {
            ShowFullScreenError(errorType);
        }

        /// <summary>
        /// Builds one filter per entry of FilterCategoryMapper.CategoryMapping. Each count is the
        /// number of channels whose label equals that entry's mapped value, or all channels for the
        /// All key. For channel labels [News, News, Sports], a key mapped to News gets 2 and All
        /// gets 3. The filter whose id matches _ActiveFilter is marked selected, or All if there is
        /// no active filter.
        /// </summary>
        private void LoadFilter(IEnumerable<ExtendedAllChannelsChannel> uiChannels)
        {
            if (ChannelsLiveData is null)
            {
                return;
            }

            var filters = new List<CategoryFilter>();
            // These are reassigned on every pass; each CategoryFilter uses the key as both its id
            // and its label.
            var category = string.Empty;
            var mappedCategory = string.Empty;
            foreach (var item in FilterCategoryMapper.CategoryMapping)
            {
                category = item.Key;
                mappedCategory = item.Value;

                var filterIsAll = category == _AllCategoryFilter;
                var filter = new CategoryFilter(category, category)
                {
                    NumberOfItems = uiChannels.Count(channel => filterIsAll || channel?.CategoryLabel == mappedCategory),
                    Selected = _ActiveFilter == null ? filterIsAll : _ActiveFilter.Id == category
                };
                filters.Add(filter);
            }

            // Posted whether or not the device is online, unlike the channel list.
            FiltersLiveData.PostValue(new ArrayList(filters));
        }

        /// <summary>
        /// The filtering and the first post run on the calling thread, and the enrichment tasks it
        /// starts are not awaited.
        /// </summary>
        public override void OnFilterSelected(CategoryFilter filter)
        {
            FilterChannelsOnBackground(filter);
        }

        protected virtual void FilterChannelsOnBackground(CategoryFilter filter)
        {
            // Selections made during a load are dropped, not queued, and _ActiveFilter keeps its
            // earlier value.
            if (_IsLoadingChannels)
            {
                return;
            }

            // Unlike the conversion paths, this update does not take the semaphore.
            _ActiveFilter = filter;
            FilterChannels(_UiChannelsList);
            LoadFilter(_UiChannelsList);
        }

        /// <summary>
        /// Reads _ActiveFilter once, so a selection made mid-run does not mix two filters. Posts
        /// the filtered list at once, then each enrichment task posts it again while the filter is
        /// still the selected one. A view can receive up to three posts per call.
        /// </summary>
        private Task FilterChannels(List<ExtendedAllChannelsChannel> channels)
        {
            if (channels is null)
            {
                return Task.CompletedTask;
            }

            var filter = _ActiveFilter;

            var filterIsAll = filter.Id == _AllCategoryFilter;
            // For the All filter, the mapped label is computed but unused, because filterIsAll
            // short-circuits each test.
            var mappedFilter = FilterCategoryMapper.Map(filter.Id, false);

            var channelsFiltered = channels
                .Where(channel => filterIsAll || channel.CategoryLabel == mappedFilter)
                .ToList();

            PostChannels(new ArrayList(channelsFiltered));

            // Both enrichment tasks work on the same item instances concurrently; each sets
            // different properties on them.
            var loadInteractiveIdsTask = LoadInteractiveIdsAndUpdateChannels(channelsFiltered);

            var fillInProgramMetadataVisibilityAndLastViewedPositionTask = FillInProgramMetadataVisibilityAndLastViewedPosition(channelsFiltered);

            return Task.WhenAll(loadInteractiveIdsTask, fillInProgramMetadataVisibilityAndLastViewedPositionTask);
        }

        protected override void ChannelClicked(string channelId)
        {
            // Opens the player with the clicked channel's id as channel data.
            _NavigationService.StartActivityPlayer(channelId, PlayerDataType.Channel);
        }

        /// <summary>
        /// Hiding detaches the handlers and marks the screen inactive, so the pause and resume
        /// callbacks skip it. Showing reattaches the handlers and starts a background reconversion
        /// whose task is not awaited.
        /// </summary>
        protected override void OnHiddenChanged(Java.Lang.Boolean isHidden)
        {
            if (isHidden == Java.Lang.Boolean.True)
            {
                UnsubscribeEventHandlers();
                _IsActive = false;
                return;
            }

            SubscribeEventHandlers();
            ConvertAndUpdateChannelsSafely();
            _IsActive = true;
        }

        /// <summary>
        /// Each interface callback forwards to a private method of the same name; the created,
        /// destroyed, save-state and started handlers do nothing.
        /// </summary>
        void Application.IActivityLifecycleCallbacks.OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            OnActivityCreated(activity, savedInstanceState);
        }

        private void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityDestroyed(Activity activity)
        {
            OnActivityDestroyed(activity);
        }

        private void OnActivityDestroyed(Activity activity)
        {
        }

        /// <summary>
        /// Detaches the network and clock handlers and unregisters the lifecycle callbacks before
        /// the base cleanup.
        /// </summary>
        protected override void OnCleared()
        {
            _NetworkInformationReadOnlyProvider.NetworkInformationChanged -= OnNetworkInformationChanged;
            _NetworkInformationReadOnlyProvider.NetworkInformationChanged -= OnNetworkInformationChangedLoadChannelsHandler;
            _IntervalClock.CurrentTimeChanged -= IntervalClockOnCurrentTimeChanged;
            _IntervalClock.IntervalElapsed -= IntervalClockOnIntervalElapsed;
            ((Application)DrabeTecAndroidApplication.Instance).UnregisterActivityLifecycleCallbacks(this);

            base.OnCleared();
        }

        void Application.IActivityLifecycleCallbacks.OnActivityPaused(Activity activity)
        {
            OnActivityPaused(activity);
        }

        /// <summary>
        /// Only a pause of the bottom navigation activity detaches the channel handlers; a hidden
        /// screen has already detached them.
        /// </summary>
        private void OnActivityPaused(Activity activity)
        {
            if (!_IsActive)
            {
                return;
            }

            if (activity is BottomNavigationActivity)
            {
                UnsubscribeEventHandlers();
            }
        }

        void Application.IActivityLifecycleCallbacks.OnActivityResumed(Activity activity)
        {
            OnActivityResumed(activity);
        }

        /// <summary>
        /// Clock handlers are attached on every activity resume, before the _IsActive check, and
        /// removed on every activity stop. For an active screen, connectivity is read again and the
        /// network error is updated.
        /// </summary>
        private void OnActivityResumed(Activity activity)
        {
            _IntervalClock.CurrentTimeChanged += IntervalClockOnCurrentTimeChanged;
            _IntervalClock.IntervalElapsed += IntervalClockOnIntervalElapsed;
            if (!_IsActive)
            {
                return;
            }

            if (activity is BottomNavigationActivity)
            {
                SubscribeEventHandlers();
                // The reconversion task is not awaited; it waits for the semaphore on its own.
                ConvertAndUpdateChannelsSafely();
            }
            UpdateInternetIsAvailableProperty();
        }

        void Application.IActivityLifecycleCallbacks.OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
            OnActivitySaveInstanceState(activity, outState);
        }

        private void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityStarted(Activity activity)
        {
            OnActivityStarted(activity);
        }

        private void OnActivityStarted(Activity activity)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityStopped(Activity activity)
        {
            OnActivityStopped(activity);
        }

        /// <summary>
        /// Runs for any activity that stops, not only the bottom navigation one.
        /// </summary>
        private void OnActivityStopped(Activity activity)
        {
            _IntervalClock.CurrentTimeChanged -= IntervalClockOnCurrentTimeChanged;
            _IntervalClock.IntervalElapsed -= IntervalClockOnIntervalElapsed;
        }

        /// <summary>
        /// Both clock events update the time context in the same way, and the returned task is
        /// discarded.
        /// </summary>
        private void IntervalClockOnCurrentTimeChanged(object sender, DateTime e)
        {
            UpdateCurrentTimeContext(e);
        }

        private void IntervalClockOnIntervalElapsed(object sender, DateTime e)
        {
            UpdateCurrentTimeContext(e);
        }

        /// <summary>
        /// Stores the time before the refresh, which reads it back from the field.
        /// </summary>
        private Task UpdateCurrentTimeContext(DateTime messageCurrentTime)
        {
            _CurrentTimeContext = messageCurrentTime;
            return UpdateChannelsTimeContext();
        }

        /// <summary>
        /// Applies the current time to each channel. Channels left with no current airing are
        /// gathered, and their airings are fetched in one service call. For channels A, B and C
        /// where only B loses its airing, GetCurrentAirings([B]) is called, and the returned airing
        /// for B gets the airing handler and becomes B's current airing.
        /// </summary>
        private async Task UpdateChannelsTimeContext()
        {
            // Read once, so a clock tick during the awaits below cannot mix two times in one run.
            var currentTime = _CurrentTimeContext;

            if (_ChannelsList is not null)
            {
                var airingsWithoutCurrentAiring = new List<IChannel>();

                foreach (var channel in _ChannelsList.Where(channel => channel is not null))
                {
                    var oldAiring = channel.CurrentAiring;
                    channel.SetCurrentTimeContext(currentTime);

                    if (channel.CurrentAiring is null)
                    {
                        // The replaced airing's handler is removed, so it no longer starts
                        // conversions.
                        if (oldAiring is not null)
                        {
                            oldAiring.PropertyChanged -= AiringPropertyChanged;
                        }

                        airingsWithoutCurrentAiring.Add(channel);
                    }
                }

                // No channel lost its airing, so no service call is needed.
                if (!airingsWithoutCurrentAiring.Any())
                {
                    return;
                }

                var getCurrentAnswer = await _AiringService.GetCurrentAirings(airingsWithoutCurrentAiring).ConfigureAwait(false);

                // On failure the error is logged, and those channels keep no current airing until
                // a later refresh.
                if (getCurrentAnswer is null || !getCurrentAnswer.IsSuccessful)
                {
                    _ExceptionReportingService.LogCcError(getCurrentAnswer?.Error,
                        _ScreenName,
                        nameof(UpdateChannelsTimeContext));
                    return;
                }

                var newAirings = getCurrentAnswer.Result;

                if (newAirings is null)
                {
                    _ExceptionReportingService.LogException(new System.ArgumentNullException(nameof(newAirings)),
                        _ScreenName,
                        nameof(UpdateChannelsTimeContext), ReportingOrigin.Droid);
                    return;
                }

                foreach (var airing in newAirings)
                {
                    // Fetched airings are matched to the requested channels by channel id; airings
                    // that match none are skipped.
                    var channel = airingsWithoutCurrentAiring.FirstOrDefault(channel => channel.Id == airing?.Channel?.Id);
                    if (channel is not null)
                    {
                        airing.PropertyChanged += AiringPropertyChanged;
                        channel.SetCurrentAiringContext(airing);
                    }
                }
            }
        }

        private void SetCurrentTimeContext()
        {
            // Reads the time from the time service; after construction only clock events change
            // the field.
            _CurrentTimeContext = _TimeService.GetCurrentTime();
        }

        private async Task UpdateInternetIsAvailableProperty()
        {
            // The awaited read goes through the property setter, which toggles the full-screen
            // network error.
            var isInternetAvailable = await _NetworkInformationReadOnlyProvider.IsConnectedToInternet().ConfigureAwait(false);
            InternetIsAvailable = isInternetAvailable;
        }

        /// <summary>
        /// For each channel whose current airing can be replayed, asks the interactive event
        /// service for the event. The flag becomes true only when the event has a type key, an
        /// event id and a program key. Other channels keep their current flag.
        /// </summary>
        private async Task LoadInteractiveIdsAndUpdateChannels(IEnumerable<ExtendedAllChannelsChannel> channels)
        {
            if (channels is null)
            {
                return;
            }

            // The filter these channels were chosen by; once another is selected, its list is not
            // overwritten by this one's late post.
            var filter = _ActiveFilter;

            // Check and return default value if interactive player is disabled in RC
            if (!FirebaseRemoteConfig.Instance.IsInteractivePlayerEnabled())
            {
                return;
            }

            await Task
                .WhenAll(
                    channels
                        .Where(channel => channel is not null)
                        .Select(async channel =>
                        {
                            // The UI model exposes its domain channel through the container
                            // interface; a model that does not implement it yields null and is
                            // skipped.
                            var currentAiring = (channel as global::Bellelin.Core.Container.IContainer<IChannel>)?.ContainedItem?.CurrentAiring;
                            // A null CanReplay counts as false, so those channels are not looked
                            // up.
                            if (currentAiring is null || !currentAiring.CanReplay.GetValueOrDefault())
                            {
                                return;
                            }

                            var currentEvent = await _InteractiveEventService.GetEvent(currentAiring).ConfigureAwait(false);
                            channel.CurrentAiringSupportsInteractivePlayer =
                                currentEvent?.EventType?.VelreViaAccountKey != null &&
                                currentEvent.EventId != null &&
                                currentEvent.Program?.ProgramKey != null;
                        })
                        .ToList())
                .ConfigureAwait(false);

            // Posts the full list only if the filter has not changed since this run started.
            if (filter == _ActiveFilter)
                PostChannels(new ArrayList(channels.ToList()));
        }

        /// <summary>
        /// Two lookups per channel run at the same time. Null channels are skipped inside the fill
        /// methods, and the full list is posted once all lookups finish, unless another filter has
        /// been selected by then.
        /// </summary>
        private async Task FillInProgramMetadataVisibilityAndLastViewedPosition(IEnumerable<ExtendedAllChannelsChannel> channels)
        {
            // As in LoadInteractiveIdsAndUpdateChannels, the list is not posted once another filter is selected.
            var filter = _ActiveFilter;
            var fillTasks = new List<Task>();
            foreach (var channel in channels)
            {
                // The domain channel is read the same way; both fill methods return at once when
                // it or its airing is null.
                fillTasks.Add(FillInProgramMetadataVisibility((channel as global::Bellelin.Core.Container.IContainer<IChannel>)?.ContainedItem, channel));
                fillTasks.Add(FillInLastViewedPositionOfChannel((channel as global::Bellelin.Core.Container.IContainer<IChannel>)?.ContainedItem, channel));
            }

            await Task
                .WhenAll(fillTasks)
                .ConfigureAwait(false);

            if (filter == _ActiveFilter)
                PostChannels(new ArrayList(channels.ToList()));
        }

        /// <summary>
        /// Asks the parental control service how much of the current program's metadata may be
        /// shown, and stores the converted result on the UI model.
        /// </summary>
        private async Task FillInProgramMetadataVisibility(IChannel channel, ExtendedAllChannelsChannel extendedChannel)
        {
            var program = channel?.CurrentAiring?.Program;
            if (program == null || extendedChannel == null)
            {
                return;
            }

            var programMetadataVisibility = await _ParentalControlManagingService.GetProgramMetadataVisibility(program).ConfigureAwait(false);
            extendedChannel.ProgramMetaVisibility =
                _ProgramMetadataVisibilityConverter.Convert(programMetadataVisibility);
        }

        /// <summary>
        /// Stores the last viewed position as whole minutes; Convert.ToInt64 rounds to the nearest
        /// whole number, with ties going to the even one, so 12.6 becomes 13 and 12.5 becomes 12.
        /// No value leaves MinutesProgressed unchanged.
        /// </summary>
        private async Task FillInLastViewedPositionOfChannel(IChannel channel, ExtendedAllChannelsChannel extendedChannel)
        {
            var airing = channel?.CurrentAiring;
            if (airing == null || extendedChannel == null)
            {
                return;
            }

            var lastViewedPosition = await airing.GetLastViewedPosition().ConfigureAwait(false);
            if (lastViewedPosition.HasValue)
            {
                extendedChannel.MinutesProgressed = System.Convert.ToInt64(lastViewedPosition?.TotalMinutes);
            }
        }

        /// <summary>
        /// Both go through the semaphore. The single-channel version serves the property change
        /// handlers, and the full version serves loads, unlocks and resumes.
        /// </summary>
        private Task ConvertAndUpdateChannelsSafely() => ExecuteUpdateMethodSafely(ConvertAndUpdateChannels);
        private Task ConvertAndUpdateChannelSafely(IChannel channel) => ExecuteUpdateMethodSafely(() => ConvertAndUpdateChannel(channel));

        /// <summary>
        /// The semaphore is held across the whole awaited update, including the enrichment tasks
        /// that FilterChannels returns.
        /// </summary>
        private async Task ExecuteUpdateMethodSafely(Func<Task> methodToExecute)
        {
            try
            {
                await _UpdatesSemaphore.WaitAsync().ConfigureAwait(false);
                await methodToExecute().ConfigureAwait(false);
            }
            finally
            {
                _UpdatesSemaphore.Release();
            }
        }
    }
}
