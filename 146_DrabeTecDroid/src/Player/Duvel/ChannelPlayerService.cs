/*
 * Plays a live TV channel through a player command and keeps a listener told about the live state,
 * the elapsed position within the current airing, the airing length and which controls are
 * allowed. LoadChannel converts the channel into a ChannelPlayableItem and watches the channel for
 * airing changes; Play then runs the play command, marks playback as live and starts a one-second
 * timer that reports live elapsed time. While live, positions are measured from the current
 * airing's start using the wall clock; once the viewer scrubs backward or resumes, the player's
 * own reported time is used instead. Subscriptions to the UI player are rebuilt whenever a new UI
 * player is set, and are torn down along with the timer when the player is destroyed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.Conversion;
using Bellelin.Core.ObserverPattern;
using Bellelin.Core.Time;
using Bellelin.Player.API;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.Application.Player;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.DrabeTec.ViewModels.Implementation;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.Interfaces;
using DrabeTec.Droid.Player.Duvel.Interfaces.Services;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;

namespace DrabeTec.Droid.Player.Duvel
{
    /// <summary>
    /// Channel-specific player service that layers live playback, scrubbing within the current
    /// airing and airing-change reporting onto the shared base player service.
    /// </summary>
    public class
        ChannelPlayerService<TUIPlayer> : BasePlayerService<TUIPlayer, IChannelPlayerServiceEventListener>,
        IChannelPlayerService<TUIPlayer>
    {
        private const string _ServiceNameString = "ChannelPlayerService";
        protected virtual IConverter<IChannel, IPlayableItem> ChannelToPlayableItemConverter { get; private set; }

        protected virtual IExecutionCapable<PlayChannelCommandOptions> PlayCommandExecutionCapable { get; private set; }

        protected virtual Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayChannelCommandOptions, IResult> PlayCommand { get; private set; }

        /// <summary>
        /// Backing field for PlayableItem; OnScrubbedTo reads it directly, so a channel must be
        /// loaded before any scrub.
        /// </summary>
        private ChannelPlayableItem _PlayableItem;

        protected ChannelPlayableItem PlayableItem
        {
            get => _PlayableItem;
            // Every assignment, including from LoadChannel and from the player's loaded-item
            // stream, pushes the current airing's length to the listener.
            private set
            {
                _PlayableItem = value;
                NotifyUpdatedChannelData();
            }
        }

        /// <summary>
        /// Holds the player subscriptions created by the Register methods so that DisposeObservers
        /// can release them when the UI player changes or is destroyed.
        /// </summary>
        private readonly
            List<IDisposable> _DisposablesList =
                new List<IDisposable>();

        private bool _IsPlayingLive;
        /// <summary>
        /// Last value from the player's seek-forward stream, kept so the IsPlayingLive setter can
        /// recompute the combined permission.
        /// </summary>
        private bool _IsSeekForwardAllowed;

        protected bool IsPlayingLive
        {
            get => _IsPlayingLive;

            // Seek forward is reported as allowed only when not live and the player allows it, so
            // going live always disables it and leaving live restores the player's own value.
            set
            {
                _IsPlayingLive = value;
                PlayerServiceEventListener?.OnWatchingLiveStatus(_IsPlayingLive);
                PlayerServiceEventListener?.OnIsSeekForwardAllowed(!_IsPlayingLive && _IsSeekForwardAllowed);
            }
        }

        /// <summary>
        /// Fires every second while a channel plays live; replaced on each Play and stopped in
        /// OnPlayerDestroyed.
        /// </summary>
        private System.Threading.Timer _LivePositionUpdateTimer;
        /// <summary>
        /// Elapsed time into the airing at the last live tick; Resume jumps here when it leaves
        /// live mode.
        /// </summary>
        private TimeSpan _LastLiveMediaPosition = TimeSpan.Zero;
        /// <summary>
        /// Latest position relative to the airing start, whether live or not; returned by
        /// GetCurrentStreamPositionRelativeToProgramStartTime.
        /// </summary>
        private TimeSpan _LastMediaPosition = TimeSpan.Zero;
        /// <summary>
        /// True while OnScrubbedTo is seeking, so OnTimeElapsed ignores time updates that would
        /// report positions from mid-seek.
        /// </summary>
        protected bool IsSeeking { get; set; }
        /// <summary>
        /// Set when the player reports the stream ended, so the next Playing event can restart from
        /// the airing start.
        /// </summary>
        private bool _StreamEnded;

        private IChannel _Channel;
        /// <summary>
        /// Guards the handler swap in LoadChannel so that detaching from the old channel and
        /// attaching to the new one happen as one step.
        /// </summary>
        private object _ChannelLoadLock = new object();
        private readonly ITimeService _TimeService;
        private readonly IntervalClock _IntervalClock;
        /// <summary>
        /// Holds the latest time from the interval clock or the time service.
        /// </summary>
        private DateTime _CurrentTimeContext;

        public ChannelPlayerService(IPlayer player,
            IExecutionCapable<PlayChannelCommandOptions> playCommandExecutionCapable,
            Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayChannelCommandOptions, IResult> playCommand,
            IConverter<IChannel, IPlayableItem> channelToPlayableItemConverter,
            IExceptionReportingService exceptionReportingService,
            Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PausePlayingCommandOptions, IResult> pausePlayingCommand,
            IExecutionCapable<PausePlayingCommandOptions> pausePlayingExecutionCapable,
            Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<StopPlayingCommandOptions, IResult> stopPlayingCommand,
            IExecutionCapable<StopPlayingCommandOptions> stopPlayingExecutionCapable,
            Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<ResumePlayingCommandOptions, IResult> resumePlayingCommand,
            IExecutionCapable<ResumePlayingCommandOptions> resumePlayingExecutionCapable,
            Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekForwardPlayingPositionCommandOptions, IResult> seekForwardPlayingPositionCommand,
            IExecutionCapable<SeekForwardPlayingPositionCommandOptions> seekForwardPlayingPositionExecutionCapable,
            Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekBackwardPlayingPositionCommandOptions, IResult> seekBackwardPlayingPositionCommand,
            IExecutionCapable<SeekBackwardPlayingPositionCommandOptions> seekBackwardPlayingPositionExecutionCapable,
            ICastService castService,
            INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider,
            IPlayerEventReporter playerEventReporter,
            ITimeService timeService,
            IntervalClock intervalClock) :
            base(player, exceptionReportingService, pausePlayingCommand, pausePlayingExecutionCapable, stopPlayingCommand, stopPlayingExecutionCapable, resumePlayingCommand, resumePlayingExecutionCapable, seekForwardPlayingPositionCommand, seekForwardPlayingPositionExecutionCapable, seekBackwardPlayingPositionCommand, seekBackwardPlayingPositionExecutionCapable, castService, networkInformationReadOnlyProvider, playerEventReporter)
        {
            // Every dependency is required; a null one fails construction with
            // ArgumentNullException.
            PlayCommandExecutionCapable = playCommandExecutionCapable ??
                                          throw new ArgumentNullException(nameof(playCommandExecutionCapable));
            PlayCommand = playCommand ?? throw new ArgumentNullException(nameof(playCommand));

            ChannelToPlayableItemConverter = channelToPlayableItemConverter ??
                                             throw new ArgumentNullException(nameof(channelToPlayableItemConverter));

            _TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            _IntervalClock = intervalClock ?? throw new ArgumentNullException(nameof(intervalClock));
            // Both clock events overwrite _CurrentTimeContext, and SetCurrentTimeContext seeds it
            // so it has a value before the first clock event.
            _IntervalClock.CurrentTimeChanged += IntervalClockOnCurrentTimeChanged;
            _IntervalClock.IntervalElapsed += IntervalClockOnIntervalElapsed;
            SetCurrentTimeContext();
        }

        /// <summary>
        /// Explicit interface members forward to the protected virtual methods so subclasses can
        /// override the behaviour.
        /// </summary>
        Task IChannelPlayerService<TUIPlayer>.LoadItemToPlay(IChannel channel)
        {
            return LoadAndPlayChannel(channel);
        }

        bool IChannelPlayerService<TUIPlayer>.LoadItem(IChannel channel)
        {
            return LoadChannel(channel);
        }

        /// <summary>
        /// Returns false, after reporting a general error, when the converter does not yield a
        /// ChannelPlayableItem; the channel is still recorded and watched in that case.
        /// </summary>
        protected virtual bool LoadChannel(IChannel channel)
        {
            lock (_ChannelLoadLock)
            {
                // Detaching first keeps airing changes from a previously loaded channel from being
                // reported against the new one.
                if (_Channel != null)
                {
                    _Channel.PropertyChanged -= _Channel_PropertyChanged;
                }

                _Channel = channel;
                // The channel must be non-null here, since its event is subscribed to directly.
                _Channel.PropertyChanged += _Channel_PropertyChanged;
            }

            var convertedItem = ChannelToPlayableItemConverter.Convert(channel) as ChannelPlayableItem;

            if (convertedItem == null)
            {
                HandleCantExecute("LoadAndPlayRecording cannot execute because convertedItem is null.", true, DisplayError.General);
                return false;
            }

            PlayableItem = convertedItem;
            // A fresh completion source makes position queries wait until the first time update
            // for this channel, instead of returning the previous channel's last position.
            _InitialMediaPositionRaised = new TaskCompletionSource<object>();
            return true;
        }

        /// <summary>
        /// Reports an airing change during live playout, together with the stream position relative
        /// to the airing start and the length of the airing that just ended.
        /// </summary>
        private async void _Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only CurrentAiring changes carrying the previous and new values are reported; other
            // property changes are ignored.
            if (e.PropertyName == nameof(_Channel.CurrentAiring))
            {
                if (e is ContextualPropertyChangedEventArgs<IAiring> contextualEventArgs)
                {
                    // May wait until OnTimeElapsed has raised the first position after loading.
                    var relativeStreamPosition =
                        await GetCurrentStreamPositionRelativeToProgramStartTime().ConfigureAwait(false);
                    var previousAiring = contextualEventArgs.PreviousValue;
                    var newAiring = contextualEventArgs.NewValue;
                    // With no previous airing there is no length to report, so null is passed
                    // instead.
                    TimeSpan? previousAiringDuration = previousAiring != null
                        ? previousAiring.End - previousAiring.Start
                        : null;
                    PlayerEventReporter.CurrentBroadcastChangedDuringLinearPlayout(this, new BroadcastChangedEventArgs(
                        (UIPlayer as UIPlayerWrapper).CurrentPlayableItem,
                        relativeStreamPosition,
                        previousAiring,
                        newAiring, previousAiringDuration
                    ));
                }
            }
        }

        /// <summary>
        /// Play only runs when the load succeeded, so a failed conversion never reaches the play
        /// command.
        /// </summary>
        protected virtual async Task LoadAndPlayChannel(IChannel channel)
        {
            if (LoadChannel(channel))
            {
                await Play().ConfigureAwait(false);
            }
        }

        protected override void OnTimeElapsed(TimeSpan time)
        {
            // Updates arriving mid-seek are dropped so the listener does not see positions from
            // before the seek finished.
            if (IsSeeking)
            {
                return;
            }

            // Not live: the player's time is already relative to the airing start, so it is passed
            // on as is.
            if (!IsPlayingLive)
            {
                _LastMediaPosition = time;
                _InitialMediaPositionRaised.TrySetResult((object) null);
                PlayerServiceEventListener?.OnNewElapsedTime(time);
            }
            else
            {
                // Live: the position is computed from the wall clock; for example, an airing that
                // started at 10:00 gives 25 minutes at 10:25, whatever time the player reports.
                var broadcast = (PlayableItem as DomainModelPlayableItem<IChannel>)?.DecoratedObject?.CurrentAiring;

                if (broadcast == null)
                {
                    // Without a current airing no live position can be computed, so nothing is
                    // reported and pending position queries keep waiting.
                    return;
                }

                var broadcastStart = broadcast.Start;
                var elapsedTimeNow = DateTime.Now - broadcast.Start;
                _LastLiveMediaPosition = elapsedTimeNow;
                _LastMediaPosition = elapsedTimeNow;
                _InitialMediaPositionRaised.TrySetResult((object) null);
                PlayerServiceEventListener?.OnNewElapsedTime(elapsedTimeNow);
            }
        }

        protected override string ServiceName => _ServiceNameString;

        protected override async Task<TimeSpan> GetCurrentStreamPositionRelativeToProgramStartTime()
        {
            // Waits for the first position after the latest load, then returns the last stored
            // one.
            await _InitialMediaPositionRaised.Task.ConfigureAwait(continueOnCapturedContext: false);
            return _LastMediaPosition;
        }

        protected override async Task Play()
        {
            var commandOptions = new PlayChannelCommandOptions()
            {
                Player = GetCurrentPlayer() as IMediaControllable, Channel = PlayableItem
            };

            // A command that cannot run with this player and item is reported as a general error
            // and playback state is left unchanged.
            if (!PlayCommandExecutionCapable.CanExecute(commandOptions))
            {
                HandleCantExecute("PlayChannel", true, DisplayError.General);
                return;
            }

            try
            {
                var ccResult = await PlayCommand.Execute(commandOptions).ConfigureAwait(false);

                // A missing result counts as a failure, the same as an unsuccessful one.
                if (ccResult == null || ccResult.IsSuccessful == false)
                {
                    HandleCCResultWithError(ccResult, "PlayChannel", true);
                    return;
                }

                // Only a successful command switches to live: seek forward is disabled, pause is
                // cleared, the live timer is started and Playing is announced, in that order.
                IsPlayingLive = true;
                IsPaused = false;
                StartLivePostionUpdateTimer();
                RaisePlaybackStateUpdate(UIPlayerState.Playing);
            }
            catch (Exception UnhandledException)
            {
                HandleException(UnhandledException, "PlayChannel", true, DisplayError.General);
            }
        }

        /// <summary>
        /// Resuming out of live mode first drops live and scrubs to the last live tick position,
        /// then lets the base resume playback.
        /// </summary>
        protected override Task Resume()
        {
            if (IsPlayingLive)
            {
                IsPlayingLive = false;
                // The scrub is not awaited, so base.Resume runs while the seek may still be in
                // progress.
                OnScrubbedTo(_LastLiveMediaPosition);
            }

            return base.Resume();
        }

        /// <summary>
        /// Shows Loading and restarts live playback through Play, which is not awaited, so this
        /// returns before the command completes.
        /// </summary>
        protected override void OnGoToLive()
        {
            PlayerServiceEventListener?.OnNewPlayerState(UIPlayerState.Loading);
            Play();
        }

        protected override async Task OnScrubbedTo(TimeSpan position, CancellationToken? token = null)
        {
            token?.ThrowIfCancellationRequested();
            // Positions beyond the current time of the broadcast are ignored
            var timeElapsed = DateTime.Now - _PlayableItem.DecoratedObject.CurrentAiring.Start;
            // Example: 30 minutes into the airing, a request for 40 minutes returns here without
            // seeking.
            if (position > timeElapsed)
            {
                return;
            }

            TimeSpan currentTime;

            if (IsPlayingLive)
            {
                // For live currentTime, timeElapsed is valid
                currentTime = timeElapsed;
            }
            else
            {
                // For replay, timeElapsed is not reliable
                IObservable<TimeSpan> createCurrentMediaPosRetriever = ((IMediaPositionRetrievable) UIPlayer).MediaPosition.FirstOrDefaultAsync();
                // Takes the first value the player's media position stream yields as the current
                // position.
                currentTime = await createCurrentMediaPosRetriever;
            }
            
            // Cancellation is checked before and after the position lookup and again before each
            // state change, so a cancelled scrub stops before seeking or leaving live.
            token?.ThrowIfCancellationRequested();

            // Example: live at 30 minutes with a target of 10 gives a delta of minus 20 minutes;
            // its magnitude, 20 minutes, is the seek distance.
            var delta = position - currentTime;

            var timeDeltaMagnitude = delta.Duration();

            // Set before any seek and cleared in finally, so time updates resume even when a seek
            // throws or the scrub is cancelled.
            IsSeeking = true;
            try
            {
                token?.ThrowIfCancellationRequested();

                bool seekResult;
                bool seekedBackward;

                // Equal positions take the forward branch with a zero distance.
                if (currentTime > position)
                {
                    seekResult = await OnSeekBackward(timeDeltaMagnitude).ConfigureAwait(false);
                    seekedBackward = true;
                }
                else
                {
                    seekResult = await OnSeekForward(timeDeltaMagnitude).ConfigureAwait(false);
                    seekedBackward = false;
                }

                // Only a successful backward seek from live leaves live mode; a forward seek or a
                // failed seek keeps the current mode.
                if (seekResult && IsPlayingLive && seekedBackward)
                {
                    // When paused, the new position and the Paused state are pushed directly;
                    // otherwise Loading is shown while the player buffers.
                    if (IsPaused)
                    {
                        PlayerServiceEventListener?.OnNewElapsedTime(position);
                        PlayerServiceEventListener?.OnNewPlayerState(UIPlayerState.Paused);
                    }
                    else
                    {
                        PlayerServiceEventListener?.OnNewPlayerState(UIPlayerState.Loading);
                    }

                    IsPlayingLive = false;
                    token?.ThrowIfCancellationRequested();
                    // Re-sends the airing length for the listener now that playback is no longer
                    // live.
                    NotifyUpdatedChannelData();
                }
            }
            finally
            {
                IsSeeking = false;
            }
        }

        protected override Task OnPlayerDestroyed()
        {
            DisposeObservers();
            // The timer is halted before disposal so no further callbacks are scheduled, and the
            // field is cleared so a later Play creates a new one.
            _LivePositionUpdateTimer?.Change(Timeout.Infinite, Timeout.Infinite);
            _LivePositionUpdateTimer?.Dispose();
            _LivePositionUpdateTimer = null;
            return base.OnPlayerDestroyed();
        }

        protected override void SetUIPlayer(IUIPlayer<TUIPlayer> uiPlayer)
        {
            // Old subscriptions are released before registering on the new player, which keeps the
            // UI from being updated by two players; this also detaches the channel handler, which
            // is attached again on the next LoadChannel.
            base.SetUIPlayer(uiPlayer);
            DisposeObservers();
            RegisterForPlayerItemUpdates();
            RegisterForPlayPauseControlUpdates();
            RegisterForSeekControlUpdates();
        }

        protected override void HandleDisabledFastForward()
        {
            // While live there is nothing ahead to fast-forward to, so the base handling is
            // skipped.
            if (IsPlayingLive)
            {
                return;
            }

            base.HandleDisabledFastForward();
        }

        protected override void OnPlayerEvent(UIPlayerEvent playerEvent)
        {
            base.OnPlayerEvent(playerEvent);
            var ended = (playerEvent == UIPlayerEvent.Ended);
            if (ended)
            {
                PlayerServiceEventListener?.OnStreamEnded();
                _StreamEnded = true;
            }
            
            // A Playing event after an end means playback restarted, so it seeks back to the
            // airing start.
            var resumed = (playerEvent == UIPlayerEvent.Playing);
            if (resumed && _StreamEnded)
            {
                _StreamEnded = false;
                // The scrub is started without being awaited.
                OnScrubbedTo(TimeSpan.Zero, CancellationToken.None);
            }
        }
        
        public override void ReloadAndPlay()
        {
            // Reloads and replays the most recently loaded channel; the task is not awaited.
            LoadAndPlayChannel(_Channel);
        }

        private void RegisterForPlayerItemUpdates()
        {
            var playerItemUpdateSubscription = ((IPlayer) UIPlayer).LoadedItem.Subscribe(
                loadedItem =>
                {
                    // Items that do not convert to a ChannelPlayableItem are ignored.
                    var convertedItem = loadedItem?.ConvertDecorating<IPlayableItem, ChannelPlayableItem>();

                    if (convertedItem != null)
                    {
                        // Only items for the currently loaded channel replace PlayableItem, so an
                        // item loaded for another channel cannot override it.
                        if (convertedItem.DecoratedObject.Id == _Channel?.Id)
                        {
                            PlayableItem = convertedItem;
                        }
                    }
                }
            );

            _DisposablesList.Add(playerItemUpdateSubscription);
        }

        protected void NotifyUpdatedChannelData()
        {
            // Nothing is sent when there is no current airing.
            var broadcast = (PlayableItem as DomainModelPlayableItem<IChannel>)?.DecoratedObject?.CurrentAiring;

            if (broadcast == null)
            {
                return;
            }

            var broadcastStart = broadcast.Start;
            var broadcastEnd = broadcast.End;
            // Example: an airing from 20:00 to 21:30 is reported as a 90-minute length.
            var broadcastDuration = broadcast.End - broadcast.Start;

            PlayerServiceEventListener?.OnVideoLength(broadcastDuration);
        }

        private void RegisterForPlayPauseControlUpdates()
        {
            // Players that cannot be paused get no subscription, so the listener receives no
            // pause-allowed updates from them.
            var pauseControllable = CCPlayer as IPauseControllable;

            if (pauseControllable != null)
            {
                var isPauseAllowedSubscription = pauseControllable.IsPauseAllowed.Subscribe(
                    isPauseAllowed =>
                    {
                        PlayerServiceEventListener?.OnIsPlayPauseAllowed(isPauseAllowed);
                    }
                );

                _DisposablesList.Add(isPauseAllowedSubscription);
            }
        }

        private void RegisterForSeekControlUpdates()
        {
            if (CCPlayer is IMediaSeekControllable seekControllable)
            {
                var isSeekBackWardAllowedSubscription = seekControllable.IsSeekBackwardAllowed.Subscribe(
                    isSeekBackwardAllowed =>
                    {
                        PlayerServiceEventListener?.OnIsSeekBackwardAllowed(isSeekBackwardAllowed);
                    }
                );

                var isSeekForwardAllowedSubscription = seekControllable.IsSeekForwardAllowed.Subscribe(
                    isSeekForwardAllowed =>
                    {
                        _IsSeekForwardAllowed = isSeekForwardAllowed;
                        // Stores the player's value and reports it combined with the live flag,
                        // matching the rule in the IsPlayingLive setter.
                        PlayerServiceEventListener?.OnIsSeekForwardAllowed(!IsPlayingLive & isSeekForwardAllowed);
                    }
                );

                _DisposablesList.Add(isSeekBackWardAllowedSubscription);
                _DisposablesList.Add(isSeekForwardAllowedSubscription);
            }
        }

        private void OnLiveTimeUpdate(object state)
        {
            // Live elapsed time is only sent to listeners that implement the channel-specific
            // interface.
            if (!(PlayerServiceEventListener is IChannelPlayerServiceEventListener serviceListener))
            {
                return;
            }

            var broadcast = (PlayableItem as DomainModelPlayableItem<IChannel>)?.DecoratedObject?.CurrentAiring;

            if (broadcast == null)
            {
                return;
            }

            DateTime? broadcastStart = broadcast.Start;
            // Example: an airing that started 12 minutes ago is reported as 12 minutes; this runs
            // on a timer thread every second.
            TimeSpan elapsedBroadcastTime = broadcastStart == null ? TimeSpan.Zero : DateTime.Now - broadcastStart.Value;

            serviceListener.OnNewLiveElapsedTime(elapsedBroadcastTime);
        }

        private void StartLivePostionUpdateTimer()
        {
            // The previous timer is disposed so that only one live timer ticks at a time.
            _LivePositionUpdateTimer?.Dispose();
            // A zero due time sends the first live update at once, then one every second.
            _LivePositionUpdateTimer = new System.Threading.Timer(OnLiveTimeUpdate, this,
                TimeSpan.FromSeconds(0), TimeSpan.FromSeconds(1));
        }

        private void DisposeObservers()
        {
            // Each stored subscription is disposed; null entries are skipped.
            _DisposablesList.ForEach(disposable => { disposable?.Dispose(); });
            
            // Reads the field once so the null check and the detach act on the same channel.
            var channel = _Channel;

            if (channel != null)
            {
                channel.PropertyChanged -= _Channel_PropertyChanged;
            }
        }

        private void IntervalClockOnCurrentTimeChanged(object sender, DateTime e)
        {
            _CurrentTimeContext = e;
        }

        private void IntervalClockOnIntervalElapsed(object sender, DateTime e)
        {
            _CurrentTimeContext = e;
        }

        /// <summary>
        /// Seeds the time context from the time service until the interval clock raises its first
        /// event.
        /// </summary>
        private void SetCurrentTimeContext()
        {
            _CurrentTimeContext = _TimeService.GetCurrentTime();
        }
    }
}
