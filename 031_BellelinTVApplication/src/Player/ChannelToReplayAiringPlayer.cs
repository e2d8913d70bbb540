/*
 * Wraps another player so that a live channel can be paused or sought back. It does this by
 * playing the channel's current airing as a replay, placed by its offset from the airing's start,
 * and it returns to the live channel when a forward jump or a new position would pass the present
 * time. Shared state ties the overrides together: the channel replay was entered from, the airing
 * being replayed, a stored paused offset, and a flag marking internal stops. Pause records the
 * offset, seeks made while paused only move that offset, and Play or Resume later reload the
 * airing at it. The allowed-operation streams combine the wrapped player's flags with flags
 * computed from the loaded item and the user's replay feature subscription. When the media stops
 * on its own, the next replayable airing (or the live channel) is loaded and played.
 */
using Bellelin.Player.API;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Threading;
using Bellelin.API;
using Bellelin.Core.Observer;
using Bellelin.Core.TimeServices;
using Bellelin.Core.Conversion;
using Bellelin.Core.TaskBased;
using IResult = Bellelin.Player.API.IResult;
using Result = Bellelin.Player.Result;

namespace Bellelin.TV.Application.Player
{
    public class ChannelToReplayAiringPlayer : Bellelin.Player.Player
    {
        /// <summary>
        /// Offset into ReplayingAiring captured by Pause. While it is non-null, seeks and positions
        /// only change this value, MediaPosition reports it instead of the real position, and Play
        /// or Resume reload the airing at it. It is cleared after ContinueWherePaused plays and
        /// after Stop's task finishes.
        /// </summary>
        private TimeSpan? _PausedAiringOffset;

        protected readonly IReadOnlyTimeService<Task<DateTime>> ReadOnlyTimeService;

        protected readonly IConverter<IAiring, IPlayableItem> AiringToPlayableItemConverter;
        protected readonly IConverter<IPlayableItem, IAiring> PlayableItemToAiringConverter;
        protected readonly IConverter<IChannel, IPlayableItem> ChannelToPlayableItemConverter;
        protected readonly IConverter<IPlayableItem, IChannel> PlayableItemToChannelConverter;
        protected readonly ISubscriptionService SubscriptionService;
        protected readonly IReadOnlyAccountProvider AccountProvider;
        protected readonly IAiringService AiringService;

        /// <summary>
        /// Set around each stop, load or pause this class starts itself, so the MediaState handler
        /// does not treat the resulting Stopped state as the end of an item and start the next
        /// airing. It is reset in finally blocks and after Stop completes.
        /// </summary>
        private bool _StopCalled = false;

        /// <summary>
        /// Holds the in-flight or finished subscription load, so concurrent callers of
        /// LoadFeatureSubscription share one request.
        /// </summary>
        private Task<IDomainModelResult<IFeatureSubscription>> LoadingFeatureSubscriptionTask;

        /// <summary>
        /// Set true by Play and Resume, and false by Load. SetPosition rejects forward targets for
        /// users without ReplayPlus only once this is true, so positioning before playback starts
        /// is not blocked by that rule.
        /// </summary>
        private bool _HasStartedPlaying = false;

        /// <summary>
        /// Every dependency is required. The allowed-status streams are built before the Register
        /// calls, because two of those calls subscribe to them.
        /// </summary>
        public ChannelToReplayAiringPlayer(
            IPlayer player,
            IReadOnlyTimeService<Task<DateTime>> readOnlyTimeService,
            ISubscriptionService subscriptionService,
            IReadOnlyAccountProvider accountProvider,
            IAiringService airingService,
            IConverter<IAiring, IPlayableItem> airingToPlayableItemConverter,
            IConverter<IPlayableItem, IAiring> playableItemToAiringConverter,
            IConverter<IChannel, IPlayableItem> channelToPlayableItemConverter,
            IConverter<IPlayableItem, IChannel> playableItemToChannelConverter
        ) : base(player)
        {

            ReadOnlyTimeService = readOnlyTimeService ?? throw new ArgumentNullException(nameof(readOnlyTimeService));

            SubscriptionService = subscriptionService ?? throw new ArgumentNullException(nameof(subscriptionService));
            AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
            AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));

            AiringToPlayableItemConverter = airingToPlayableItemConverter ?? throw new ArgumentNullException(nameof(airingToPlayableItemConverter));
            PlayableItemToAiringConverter = playableItemToAiringConverter ?? throw new ArgumentNullException(nameof(playableItemToAiringConverter));
            ChannelToPlayableItemConverter = channelToPlayableItemConverter ?? throw new ArgumentNullException(nameof(channelToPlayableItemConverter));
            PlayableItemToChannelConverter = playableItemToChannelConverter ?? throw new ArgumentNullException(nameof(playableItemToChannelConverter));

            // Each combined flag is true only when both the wrapped player's latest value and this
            // class's latest value allow it, and a null on either side counts as allowed. Example:
            // wrapped player true and replay rule false gives false.
            IsResumeAllowed = base.IsResumeAllowed.CombineLatest(_IsResumeAllowedSubject, (bool? baseIsResumeAllowed, bool? isResumeAllowed) => (baseIsResumeAllowed ?? true) && (isResumeAllowed ?? true));
            IsPauseAllowed = base.IsPauseAllowed.CombineLatest(_IsPauseAllowedSubject, (bool? baseIsPauseAllowed, bool? isPauseAllowed) => (baseIsPauseAllowed ?? true) && (isPauseAllowed ?? true));
            IsSetPositionAllowed = base.IsSetPositionAllowed.CombineLatest(_IsSetPositionAllowedSubject, (bool? baseIsSetPositionAllowed, bool? isSetPositionAllowed) => (baseIsSetPositionAllowed ?? true) && (isSetPositionAllowed ?? true));
            IsSeekBackwardAllowed = base.IsSeekBackwardAllowed.CombineLatest(_IsSeekBackwardAllowed, (bool? baseIsSeekBackwardAllowed, bool? isSeekBackwardAllowed) => (baseIsSeekBackwardAllowed ?? true) && (isSeekBackwardAllowed ?? true));
            IsSeekForwardAllowed = base.IsSeekForwardAllowed.CombineLatest(_IsSeekForwardAllowed, (bool? baseIsSeekForwardAllowed, bool? isSeekForwardAllowed) => (baseIsSeekForwardAllowed ?? true) && (isSeekForwardAllowed ?? true));

            // The loaded-item observer always subscribes; each of the other Register methods
            // subscribes only when the wrapped player reports the matching capability.
            RegisterLoadedItemObserver();
            RegisterSeekObserver();
            RegisterMediaPositionObserver();
            RegisterMediaStateRetrievableObserver();
            RegisterMediaPositionRetrievableObserver();
        }

        #region isAllowed statusses
        public override IObservable<bool> IsResumeAllowed { get; }

        /// <summary>
        /// Fed by UpdateAllowedStatusses with this class's own verdict; the same holds for the four
        /// subjects below.
        /// </summary>
        private Subject<bool> _IsResumeAllowedSubject = new Subject<bool>(() => { });

        public override IObservable<bool> IsPauseAllowed { get; }

        private Subject<bool> _IsPauseAllowedSubject = new Subject<bool>(() => { });

        public override IObservable<bool> IsSetPositionAllowed { get; }

        private Subject<bool> _IsSetPositionAllowedSubject = new Subject<bool>(() => { });

        public override IObservable<bool> IsSeekBackwardAllowed { get; }

        private Subject<bool> _IsSeekBackwardAllowed = new Subject<bool>(() => { });

        public override IObservable<bool> IsSeekForwardAllowed { get; }

        private Subject<bool> _IsSeekForwardAllowed = new Subject<bool>(() => { });
        #endregion

        #region Replaying Airing
        /// <summary>
        /// The airing loaded or captured for replay. It is set by Pause, SeekBackward, SetPosition
        /// and StartNextReplayAiring, and cleared when the next airing falls back to live and after
        /// Stop. Sequences compare it with a local copy after each await to detect that another
        /// operation replaced it meanwhile.
        /// </summary>
        protected virtual IAiring ReplayingAiring { get; private set; }

        /// <summary>
        /// The live channel replay was entered from. While it is set, a forward seek or position
        /// past the current time goes back live. It is cleared by Load, which GoBackLive also
        /// calls.
        /// </summary>
        protected virtual IChannel OriginalChannel { get; private set; }
        #endregion

        #region Current Playable Item
        /// <summary>
        /// The item last reported by LoadedItem. The converters decide from it whether a live
        /// channel, an airing, or neither is playing; SetPosition treats neither as VOD.
        /// </summary>
        protected IPlayableItem CurrentPlayableItem { get; private set; }
        #endregion

        #region SubscriptionType
        protected virtual IFeatureSubscription UserFeatureSubscription { get; private set; }

        /// <summary>
        /// Starts a new load only when none exists or IsTaskReusable rejects the cached task;
        /// otherwise it returns the running or finished one.
        /// </summary>
        private Task<IDomainModelResult<IFeatureSubscription>> LoadFeatureSubscription()
        {
            // reuse the loading task, we're not using a semaphore as 
            // the loadingtask won't be null when not yet finish
            if (LoadingFeatureSubscriptionTask == null || !LoadingFeatureSubscriptionTask.IsTaskReusable())
            {
                LoadingFeatureSubscriptionTask = LoadFeatureSubscriptionAsync();
            }

            return LoadingFeatureSubscriptionTask;
        }

        /// <summary>
        /// On success this stores the subscription and recomputes the allowed flags. Exceptions,
        /// including those from the account lookup, become a failed result through
        /// WebExceptionToResult instead of propagating.
        /// </summary>
        private async Task<IDomainModelResult<IFeatureSubscription>> LoadFeatureSubscriptionAsync()
        {
            IDomainModelResult<IFeatureSubscription> result = null;

            try
            {
                IAccount account = await AccountProvider.GetActiveAccount().ConfigureAwait(false);
                result = await SubscriptionService.GetFeatureSubscription(account).ConfigureAwait(false);

                if (result.IsSuccessful)
                {
                    UserFeatureSubscription = result.Result;
                    UpdateAllowedStatusses();
                }
            }
            catch (Exception exception)
            {
                result = exception.WebExceptionToResult<IFeatureSubscription>();
            }

            return result;
        }

        /// <summary>
        /// Pushes one value to each of the five allowed subjects, chosen by what the current item
        /// is. With no subscription it pushes nothing and starts a load, and that load calls back
        /// here once it succeeds.
        /// </summary>
        protected virtual void UpdateAllowedStatusses()
        {
            if (UserFeatureSubscription == null)
            {
                // retry to load feature subscription
                LoadFeatureSubscription();
                return;
            }

            IChannel channel;
            // Live channel: pause, resume, set position and seek backward need replay enabled on
            // the channel and a defined replay type. Seek forward is refused outright because live
            // is already at the present.
            if ((channel = PlayableItemToChannelConverter.Convert(CurrentPlayableItem)) != null)
            {
                _IsResumeAllowedSubject.PushNext(channel.IsReplayEnabled && UserFeatureSubscription.Replay != EnumTypes.ReplayType.Undefined);
                _IsPauseAllowedSubject.PushNext(channel.IsReplayEnabled && UserFeatureSubscription.Replay != EnumTypes.ReplayType.Undefined);
                _IsSetPositionAllowedSubject.PushNext(channel.IsReplayEnabled && UserFeatureSubscription.Replay != EnumTypes.ReplayType.Undefined);

                _IsSeekForwardAllowed.PushNext(false);
                _IsSeekBackwardAllowed.PushNext(channel.IsReplayEnabled && UserFeatureSubscription.Replay != EnumTypes.ReplayType.Undefined);
            }
            else
            {
                IAiring airing;
                // Airing: the same rule applies, using CanReplay with null counting as false, and
                // seek forward also needs ReplayPlus. Example: a Replay subscription with
                // CanReplay true allows everything except seek forward.
                if ((airing = PlayableItemToAiringConverter.Convert(CurrentPlayableItem)) != null)
                {
                    _IsResumeAllowedSubject.PushNext((airing.CanReplay ?? false) && UserFeatureSubscription.Replay != EnumTypes.ReplayType.Undefined);
                    _IsPauseAllowedSubject.PushNext((airing.CanReplay ?? false) && UserFeatureSubscription.Replay != EnumTypes.ReplayType.Undefined);
                    _IsSetPositionAllowedSubject.PushNext((airing.CanReplay ?? false) && UserFeatureSubscription.Replay != EnumTypes.ReplayType.Undefined);

                    _IsSeekForwardAllowed.PushNext((airing.CanReplay ?? false) && UserFeatureSubscription.Replay == EnumTypes.ReplayType.ReplayPlus);
                    _IsSeekBackwardAllowed.PushNext((airing.CanReplay ?? false) && UserFeatureSubscription.Replay != EnumTypes.ReplayType.Undefined);
                }
                else
                {
                    // Neither a channel nor an airing: this class adds no restriction, leaving the
                    // decision to the wrapped player's flags.
                    _IsResumeAllowedSubject.PushNext(true);
                    _IsPauseAllowedSubject.PushNext(true);
                    _IsSetPositionAllowedSubject.PushNext(true);

                    _IsSeekForwardAllowed.PushNext(true);
                    _IsSeekBackwardAllowed.PushNext(true);
                }
            }
        }
        #endregion

        #region MediaPosition
        /// <summary>
        /// Subscribers see the wrapped player's position, or the frozen paused offset while paused.
        /// Pause and the seek and position overrides also push to it directly.
        /// </summary>
        public override IObservable<TimeSpan> MediaPosition { get { return _MediaPosition; } }

        private Subject<TimeSpan> _MediaPosition = new Subject<TimeSpan>();

        /// <summary>
        /// Latest real position from the wrapped player, never the paused offset. It starts at
        /// TimeSpan.MinValue, so "CurrentMediaPosition &lt; timeSpan" holds before any position
        /// arrives.
        /// </summary>
        protected virtual TimeSpan CurrentMediaPosition { get; private set; } = TimeSpan.MinValue;

        private void RegisterMediaPositionRetrievableObserver()
        {
            // if the mediaposition is not retrievable, do nothing
            if (!IsMediaPositionRetrievable)
                return;

            base.MediaPosition.Subscribe(new Observer<TimeSpan>(
                mediaPosition =>
                {
                    CurrentMediaPosition = mediaPosition;
                    // While paused, real positions still update CurrentMediaPosition, but
                    // subscribers receive the stored offset.
                    _MediaPosition.PushNext(_PausedAiringOffset ?? mediaPosition);
                },
                () => { },
                exception => { }
            ));
        }
        #endregion

        #region MediaState
        protected virtual MediaState CurrentMediaState { get; private set; } = MediaState.Undefined;

        private void RegisterMediaStateRetrievableObserver()
        {
            // if the mediastate is not retrievable, do nothing
            if (!IsMediaStateRetrievable)
                return;

            MediaState.Subscribe(new Observer<MediaState>(
                mediaState =>
                {
                    CurrentMediaState = mediaState;

                    // A Stopped state not caused by this class's own sequences means the item
                    // ended, so playback moves on to the following airing. When replay was entered
                    // from a channel, the airing being replayed is the reference rather than
                    // whatever the current item converts to.
                    if (CurrentMediaState == MediaState.Stopped && !_StopCalled)
                    {
                        IAiring airing = PlayableItemToAiringConverter.Convert(CurrentPlayableItem);

                        if (OriginalChannel != null && ReplayingAiring != null)
                            airing = ReplayingAiring;

                        StartNextReplayAiring(airing);
                    }
                },
                () => { },
                exception => { }
            ));
        }
        #endregion

        #region Load
        /// <summary>
        /// An explicit load starts a fresh session: playback counts as not started and there is no
        /// channel to go back to. ReplayingAiring and the paused offset are left untouched.
        /// </summary>
        public override Task<IResult> Load(IPlayableItem playableItem)
        {
            _HasStartedPlaying = false;
            OriginalChannel = null;
            return base.Load(playableItem);
        }

        /// <summary>
        /// Asks the airing service for the airing after the given one and replays it if allowed;
        /// otherwise it loads the given airing's channel live. A failed service response returns
        /// its error without loading anything, and Play runs only after a successful load.
        /// </summary>
        protected virtual async Task<IResult> StartNextReplayAiring(IAiring airing)
        {
            // retrieve the next replayable airing
            IGetReplayableAiringResponse nextReplayableAiringResponse = await AiringService.GetNextReplayableAiring(airing).ConfigureAwait(false);

            if (!nextReplayableAiringResponse.IsSuccessful)
                return new Result(nextReplayableAiringResponse.Error);

            IAiring nextReplayableAiring = nextReplayableAiringResponse?.ReplayableAiring;

            IResult result;
            // Replay is chosen when an airing exists and either is not airing now, or is airing
            // now with CanReplay true. An airing on air without replay rights falls through to
            // live.
            if (nextReplayableAiring != null && (!nextReplayableAiring.IsAiringNow || (nextReplayableAiring.CanReplay ?? false)))
            {
                ReplayingAiring = nextReplayableAiring;

                result = await base.Load(AiringToPlayableItemConverter.Convert(ReplayingAiring)).ConfigureAwait(false);
            }
            else
            {
                ReplayingAiring = null;

                // The live fallback uses the channel of the airing that just ended.
                result = await base.Load(ChannelToPlayableItemConverter.Convert(airing.Channel)).ConfigureAwait(false);
            }

            if (result.IsSuccessful)
                result = await base.Play().ConfigureAwait(false);

            return result;
        }
        #endregion

        #region SeekBackward and SeekForward

        /// <summary>
        /// Cached latest values let the seek methods check synchronously. They stay false when the
        /// wrapped player is not seek-controllable, because then no subscription is made and every
        /// seek takes the refusal branch.
        /// </summary>
        protected virtual bool LatestSeekForwardAllowed { get; private set; }

        protected virtual bool LatestSeekBackwardAllowed { get; private set; }

        private void RegisterSeekObserver()
        {
            // if seek control is not ready, do nothing
            if (!IsMediaSeekControllable)
                return;

            // capture seek backward allowed
            IsSeekBackwardAllowed.Subscribe(new Observer<bool>(
                allowed =>
                {
                    LatestSeekBackwardAllowed = allowed;
                },
                () => { },
                exception => { }
            ));

            // capture seek forward allowed
            IsSeekForwardAllowed.Subscribe(new Observer<bool>(
                allowed =>
                {
                    LatestSeekForwardAllowed = allowed;
                },
                () => { },
                exception => { }
            ));
        }
        #endregion

        #region SetPosition

        /// <summary>
        /// Stays false when position is not controllable, which sends every SetPosition for
        /// channels and airings into its not-allowed branch.
        /// </summary>
        protected virtual bool LatestSetPositionAllowed { get; private set; }

        private void RegisterMediaPositionObserver()
        {
            // if media position isn't controllable, do nothing
            if (!IsMediaPositionControllable)
                return;

            IsSetPositionAllowed.Subscribe(new Observer<bool>(
                allowed =>
                {
                    LatestSetPositionAllowed = allowed;
                },
                () => { },
                exception => { }
            ));
        }
        #endregion

        #region LoadedItem
        /// <summary>
        /// Recomputes the allowed flags only when the loaded item reference changes. On completion
        /// it disposes its own subscription, and on error it clears the item. The disposable is
        /// assigned only after Subscribe returns, so the null-conditional call covers a completion
        /// that arrives earlier.
        /// </summary>
        private void RegisterLoadedItemObserver()
        {
            IDisposable loadedItemObserverDisposable = null;
            loadedItemObserverDisposable = LoadedItem.Subscribe(new Observer<IPlayableItem>(
                playableItem =>
                {
                    if (CurrentPlayableItem == playableItem)
                        return;

                    CurrentPlayableItem = playableItem;
                    UpdateAllowedStatusses();
                },
                () =>
                {
                    // dispose
                    loadedItemObserverDisposable?.Dispose();
                },
                exception =>
                {
                    CurrentPlayableItem = null;
                }
            ));
        }
        #endregion

        #region Stop
        /// <summary>
        /// A Stop while the flag is set returns success without stopping again. Once the wrapped
        /// stop task finishes, whatever its outcome, the replay airing and paused offset are
        /// cleared and the flag is reset.
        /// </summary>
        public override Task<IResult> Stop()
        {
            if (_StopCalled)
                return Task.FromResult((IResult) new Result(null));

            _StopCalled = true;

            Task<IResult> stopTask = base.Stop();
            stopTask.ContinueWith((stopT) =>
            {
                ReplayingAiring = null;
                _PausedAiringOffset = null;
                _StopCalled = false;
            });

            return stopTask;
        }
        #endregion

        /// <summary>
        /// On a live channel whose current airing can be replayed, pausing records the point within
        /// that airing so Play or Resume can continue it as replay. Any other item pauses normally.
        /// </summary>
        public override async Task<IResult> Pause()
        {
            IResult result;

            IChannel channel = PlayableItemToChannelConverter.Convert(CurrentPlayableItem);
            if (channel != null && (channel.CurrentAiring.CanReplay ?? false))
            {
                try
                {
                    // Makes Play and Resume wait until the offset is recorded; the finally block
                    // releases them even if a step throws.
                    PauseResumeResetEvent.Reset();

                    OriginalChannel = channel;
                    ReplayingAiring = OriginalChannel.CurrentAiring;

                    // Keeps a Stopped state raised by the wrapped pause from triggering the next
                    // airing.
                    _StopCalled = true;

                    // get pause time
                    Task<DateTime> timeTask = ReadOnlyTimeService.GetCurrentTime();
                    // The time request and the wrapped pause run concurrently.
                    Task<IResult> pauseTask = base.Pause();

                    await timeTask.ConfigureAwait(false);

                    // The offset is the current time minus the airing's start. Example: an airing
                    // that began 12 minutes 30 seconds before the pause gives 00:12:30, which is
                    // pushed at once as the media position.
                    _PausedAiringOffset = timeTask.Result - ReplayingAiring.Start;
                    _MediaPosition.PushNext(_PausedAiringOffset.Value);

                    await pauseTask.ConfigureAwait(false);

                    result = pauseTask.Result;
                }
                finally
                {
                    _StopCalled = false;
                    PauseResumeResetEvent.Set();
                }
            }
            else
                result = await base.Pause().ConfigureAwait(false);

            return result;
        }

        /// <summary>
        /// Blocks the calling thread until any pause or continue sequence has finished. With a
        /// stored paused offset it reloads the airing there; otherwise it plays normally.
        /// </summary>
        public override Task<IResult> Play()
        {
            _HasStartedPlaying = true;

            PauseResumeResetEvent.WaitOne();

            if (ReplayingAiring != null && _PausedAiringOffset != null)
                return ContinueWherePaused();
            else
                return base.Play();
        }

        /// <summary>
        /// Same decision as Play, falling back to the wrapped player's resume.
        /// </summary>
        public override Task<IResult> Resume()
        {
            _HasStartedPlaying = true;

            PauseResumeResetEvent.WaitOne();

            if (ReplayingAiring != null && _PausedAiringOffset != null)
                return ContinueWherePaused();
            else
                return base.Resume();
        }

        /// <summary>
        /// Starts signalled. Pause and ContinueWherePaused reset it while they run and set it again
        /// in their finally blocks.
        /// </summary>
        protected readonly ManualResetEvent PauseResumeResetEvent = new ManualResetEvent(true);

        /// <summary>
        /// Stops the wrapped player, loads the replay airing, moves to the paused offset and plays.
        /// The offset is cleared only after play, so a failed load or set position keeps it for a
        /// later attempt. The first failing result is returned.
        /// </summary>
        private async Task<IResult> ContinueWherePaused()
        {
            try
            {
                PauseResumeResetEvent.Reset();

                _StopCalled = true;
                await base.Stop().ConfigureAwait(false);

                IResult result;
                IResult loadResult = await base.Load(AiringToPlayableItemConverter.Convert(ReplayingAiring)).ConfigureAwait(false);

                if (loadResult.IsSuccessful)
                {
                    IResult setPositionResult = await base.SetPosition(_PausedAiringOffset.Value).ConfigureAwait(false);

                    if (setPositionResult.IsSuccessful)
                    {
                        result = await base.Play().ConfigureAwait(false);
                        _PausedAiringOffset = null;
                    }
                    else
                        result = setPositionResult;
                }
                else
                    result = loadResult;

                return result;
            }
            finally
            {
                _StopCalled = false;
                PauseResumeResetEvent.Set();
            }
        }

        /// <summary>
        /// A refused request returns NotSupportedOperation for a live channel without replay;
        /// otherwise it returns InvalidParameters naming the Replay type as what is needed.
        /// </summary>
        public override async Task<IResult> SeekBackward(TimeSpan timeSpan)
        {
            IResult result;

            if (!LatestSeekBackwardAllowed)
            {
                IChannel seekableChannel = PlayableItemToChannelConverter.Convert(CurrentPlayableItem);
                if (seekableChannel != null && !seekableChannel.IsReplayEnabled)
                    return new Result(new Error { Code = Bellelin.TV.DomainModel.ErrorCode.ErrorCategoryPlayback_NotSupportedOperation });

                return new Result(new Error { Code = Bellelin.TV.DomainModel.ErrorCode.ErrorCategoryPlayback_InvalidParameters, Details = EnumTypes.ReplayType.Replay.Name });
            }

            // While paused, only the stored offset moves, floored at zero. Example: 00:00:20 minus
            // 30 seconds gives 00:00:00. Nothing reloads until Play or Resume.
            if (_PausedAiringOffset != null)
            {
                _PausedAiringOffset -= timeSpan;
                if (_PausedAiringOffset.Value.TotalSeconds < 0)
                {
                    _PausedAiringOffset = TimeSpan.FromSeconds(0);
                }
                _MediaPosition.PushNext(_PausedAiringOffset.Value);
                return new Result(null);
            }

            // Seeking back from live switches to the channel's current airing, placed at the
            // current time minus the airing start minus timeSpan. Example: an airing begun 10
            // minutes ago with a 30-second seek lands at 00:09:30.
            IChannel channel = PlayableItemToChannelConverter.Convert(CurrentPlayableItem);
            if (channel != null)
            {
                try
                {
                    OriginalChannel = channel;
                    IAiring airingToReplay;
                    ReplayingAiring = airingToReplay = OriginalChannel.CurrentAiring;

                    _StopCalled = true;

                    MediaState oldMediaState = CurrentMediaState;

                    Task<DateTime> timeTask = ReadOnlyTimeService.GetCurrentTime();
                    Task<IResult> stopTask = base.Stop();

                    // Stopping and fetching the time run concurrently, and both must finish before
                    // the load.
                    await Task.WhenAll(stopTask, timeTask).ConfigureAwait(false);

                    await base.Load(AiringToPlayableItemConverter.Convert(airingToReplay)).ConfigureAwait(false);

                    // If another operation replaced ReplayingAiring during the await, this
                    // sequence aborts with TaskCanceledException; the finally block still resets
                    // the flag.
                    if (airingToReplay != ReplayingAiring)
                        throw new TaskCanceledException();

                    IResult setPositionResult = await base.SetPosition(timeTask.Result - ReplayingAiring.Start - timeSpan).ConfigureAwait(false);

                    if (airingToReplay != ReplayingAiring)
                        throw new TaskCanceledException();

                    // Playback restarts only if it was playing before the seek. Otherwise the
                    // set-position result is returned and the player stays stopped at the new
                    // point.
                    if (oldMediaState == MediaState.Playing)
                        result = await base.Play().ConfigureAwait(false);
                    else
                        result = setPositionResult;
                }
                finally
                {
                    _StopCalled = false;
                }
            }
            else
                result = await base.SeekBackward(timeSpan).ConfigureAwait(false);

            return result;
        }

        public override async Task<IResult> SeekForward(TimeSpan timeSpan)
        {
            // A refused request returns NotSupportedOperation on a live channel and
            // InvalidParameters naming ReplayPlus otherwise.
            if (!LatestSeekForwardAllowed)
            {
                // in the backlog, we only need to check whether seek forward is supported
                if (PlayableItemToChannelConverter.Convert(CurrentPlayableItem) != null)
                    return new Result(new Error { Code = Bellelin.TV.DomainModel.ErrorCode.ErrorCategoryPlayback_NotSupportedOperation });

                return new Result(new Error { Code = Bellelin.TV.DomainModel.ErrorCode.ErrorCategoryPlayback_InvalidParameters, Details = EnumTypes.ReplayType.ReplayPlus.Name });
            }

            IResult result;

            // While paused, the offset moves forward, capped at the airing's length. Example: in a
            // one-hour airing, 00:55 plus 10 minutes becomes 01:00.
            if (_PausedAiringOffset != null)
            {
                _PausedAiringOffset += timeSpan;
                if (_PausedAiringOffset.Value > ReplayingAiring.End - ReplayingAiring.Start)
                {
                    _PausedAiringOffset = ReplayingAiring.End - ReplayingAiring.Start;
                }
                _MediaPosition.PushNext(_PausedAiringOffset.Value);
                return new Result(null);
            }

            IAiring currentAiring;
            IAiring playingAiring = currentAiring = PlayableItemToAiringConverter.Convert(CurrentPlayableItem);

            if (currentAiring != null)
            {
                DateTime currentTime = await ReadOnlyTimeService.GetCurrentTime().ConfigureAwait(false);

                // The target wall-clock time is the airing start plus the current position plus
                // timeSpan. Example: an airing begun 30 minutes ago, at position 25 minutes,
                // seeking 10 minutes reaches 35 minutes, which is past now, so replay entered from
                // a channel goes back live.
                if ((playingAiring.Start + (CurrentMediaPosition + timeSpan) > currentTime)
                    && (OriginalChannel != null))
                    result = await GoBackLive().ConfigureAwait(false);
                else
                    result = await base.SeekForward(timeSpan).ConfigureAwait(false);
            }
            else
                result = await base.SeekForward(timeSpan).ConfigureAwait(false);

            return result;
        }

        /// <summary>
        /// Checks run in this order: VOD passthrough, permission, subscription, the ReplayPlus
        /// rule, the paused offset, then the live-to-replay switch or return to live.
        /// </summary>
        public override async Task<IResult> SetPosition(TimeSpan timeSpan)
        {
            IChannel currentChannel = PlayableItemToChannelConverter.Convert(CurrentPlayableItem);
            IAiring currentAiring = PlayableItemToAiringConverter.Convert(CurrentPlayableItem);

            // We are playing VOD
            if (currentChannel == null && currentAiring == null)
                return await base.SetPosition(timeSpan).ConfigureAwait(false);

            // Setting the position is not allowed
            if (!LatestSetPositionAllowed)
            {
                // Backlog: Seeking is failed in Live TV
                if (currentChannel != null && (!currentChannel.IsReplayEnabled || CurrentMediaPosition < timeSpan))
                {
                    // On live, a channel without replay, or a target ahead of the current
                    // position, is unsupported.
                    return new Result(new Error { Code = Bellelin.TV.DomainModel.ErrorCode.ErrorCategoryPlayback_NotSupportedOperation });
                }

                //Backlog: Go to ReplayPlus
                IResult result = await base.SetPosition(timeSpan).ConfigureAwait(false);
                // When the wrapped player rejects with InvalidParameters and no details, the error
                // is rewrapped to name the needed subscription. It names ReplayPlus if the user
                // lacks it and the target lies ahead, and Replay otherwise, keeping the original
                // error as InnerError.
                if (!result.IsSuccessful && result.Error.Code == (int)DomainModel.ErrorCode.ErrorCategoryPlayback_InvalidParameters && result.Error.Details == null)
                {
                    if (UserFeatureSubscription?.Replay != EnumTypes.ReplayType.ReplayPlus && CurrentMediaPosition < timeSpan)
                    {
                        result = new Result(new Error { Code = Bellelin.TV.DomainModel.ErrorCode.ErrorCategoryPlayback_InvalidParameters, Details = EnumTypes.ReplayType.ReplayPlus.Name, InnerError = result.Error });
                    }
                    else
                    {
                        result = new Result(new Error { Code = Bellelin.TV.DomainModel.ErrorCode.ErrorCategoryPlayback_InvalidParameters, Details = EnumTypes.ReplayType.Replay.Name, InnerError = result.Error });
                    }
                }
                return result;
            }

            if (UserFeatureSubscription == null)
            {
                // Waits for the subscription load; if it is still missing afterwards, the load's
                // error is returned.
                IDomainModelResult<IFeatureSubscription> subscriptionResult = await LoadFeatureSubscription().ConfigureAwait(false);
                if (UserFeatureSubscription == null)
                    return new Result(subscriptionResult.Error);
            }

            // Without ReplayPlus, moving ahead of the current position is refused once playback
            // has started.
            if(UserFeatureSubscription.Replay != EnumTypes.ReplayType.ReplayPlus && CurrentMediaPosition < timeSpan && _HasStartedPlaying)
                return new Result(new Error { Code = Bellelin.TV.DomainModel.ErrorCode.ErrorCategoryPlayback_InvalidParameters, Details = EnumTypes.ReplayType.ReplayPlus.Name });

            // While paused, the offset is set directly and clamped to between zero and the
            // airing's length. Example: minus 5 seconds becomes 00:00:00.
            if (_PausedAiringOffset != null)
            {
                _PausedAiringOffset = timeSpan;
                if (_PausedAiringOffset.Value > ReplayingAiring.End - ReplayingAiring.Start)
                {
                    _PausedAiringOffset = ReplayingAiring.End - ReplayingAiring.Start;
                }
                else if (_PausedAiringOffset.Value.TotalSeconds < 0)
                {
                    _PausedAiringOffset = TimeSpan.FromSeconds(0);
                }
                _MediaPosition.PushNext(_PausedAiringOffset.Value);
                return new Result(null);
            }

            try
            {
                // Live channel: switch to its current airing as replay at exactly timeSpan from
                // the airing's start. Errors from the stop are ignored so the load still happens.
                if (currentChannel != null)
                {
                    OriginalChannel = currentChannel;
                    IAiring airingToReplay;
                    ReplayingAiring = airingToReplay = OriginalChannel.CurrentAiring;

                    MediaState oldMediaState = CurrentMediaState;

                    _StopCalled = true;

                    try
                    {
                        await base.Stop().ConfigureAwait(false);
                    }
                    catch
                    {
                        // ignored
                    }

                    await base.Load(AiringToPlayableItemConverter.Convert(ReplayingAiring)).ConfigureAwait(false);

                    // Aborts if another operation replaced ReplayingAiring during the await.
                    if (airingToReplay != ReplayingAiring)
                        throw new TaskCanceledException();

                    IResult setPositionResult = await base.SetPosition(timeSpan).ConfigureAwait(false);

                    if (airingToReplay != ReplayingAiring)
                        throw new TaskCanceledException();

                    if (oldMediaState == MediaState.Playing)
                        return await base.Play().ConfigureAwait(false);
                    else
                        return setPositionResult;
                }
                else if(OriginalChannel != null && ReplayingAiring != null)
                {
                    // When replaying an airing entered from a channel, a target whose wall-clock
                    // time (airing start plus timeSpan) is later than now returns to live.
                    DateTime currentTime = await ReadOnlyTimeService.GetCurrentTime().ConfigureAwait(false);

                    if ((ReplayingAiring.Start + timeSpan) > currentTime)
                        return await GoBackLive().ConfigureAwait(false);
                    else
                        return await base.SetPosition(timeSpan).ConfigureAwait(false);
                }
                else
                    return await base.SetPosition(timeSpan).ConfigureAwait(false);
            }
            finally
            {
                // Runs on every path, including those that never set the flag.
                _StopCalled = false;
            }
        }

        /// <summary>
        /// Stops, reloads the original channel through this class's Load (which clears
        /// OriginalChannel and the started flag), and plays only if it was playing before. That
        /// Play is this class's override, so it waits on the reset event.
        /// </summary>
        private async Task<IResult> GoBackLive()
        {
            try
            {
                _StopCalled = true;

                MediaState oldMediaState = CurrentMediaState;

                await base.Stop().ConfigureAwait(false);

                IResult loadResult = await Load(ChannelToPlayableItemConverter.Convert(OriginalChannel)).ConfigureAwait(false);

                if (oldMediaState == MediaState.Playing)
                    return await Play().ConfigureAwait(false);
                else
                    return loadResult;
            }
            finally
            {
                _StopCalled = false;
            }
        }
    }
}
