/*
 * Mediates between a UI player and the playback commands. UI events arrive through the explicit
 * IUIPlayerEventListener members and are forwarded to protected virtual handlers. Those handlers
 * run pause, resume, stop and seek commands against whichever player GetCurrentPlayer picks: the
 * connected cast device or the local player. Each command is first checked with its matching
 * execution-capable object, then executed, and failures reach the listener as display errors and
 * the exception reporting service as logs. Successful actions are reported to the player event
 * reporter with a position that waits for the first elapsed-time tick, and a subscription made in
 * the constructor stops local playback once a cast device connects.
 */
using System;
using System.Linq;
using Bellelin.Player.API;
using Bellelin.TV.Application.Commands;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Mappers.Player;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Droid.Services.Reporting;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using Bellelin.TV.Application;
using DrabeTec.Droid.Player.Duvel.Mappers;
using DrabeTec.Droid.Player.Duvel.Interfaces;
using DrabeTec.Droid.Player.Duvel.Interfaces.Services;
using DrabeTec.Droid.Player.Duvel.ViewModels;
using DrabeTec.Host.Common.Enums;
using Bellelin.TV.NetworkInformation;
using IExceptionReportingService = DrabeTec.Host.Common.Services.Reporting.Interfaces.IExceptionReportingService;

namespace DrabeTec.Droid.Player.Duvel
{
    /// <summary>
    /// Subclasses supply ServiceName, Play and ReloadAndPlay. SetUIPlayer must run before handlers
    /// that touch UIPlayer, such as the background, foreground and destroy handlers, which
    /// dereference it directly.
    /// </summary>
    public abstract class BasePlayerService<TUIPlayer, TServiceEventListener>
        : IBasePlayerService<TUIPlayer, TServiceEventListener>
            , IUIPlayerEventListener where TServiceEventListener : IPlayerServiceEventListener
    {
        /// <summary>
        /// Read only by HandleCantExecute, to choose between the requested display error and
        /// ForbiddenToPlay depending on whether the device is online.
        /// </summary>
        private readonly INetworkInformationReadOnlyProvider _NetworkInformationReadOnlyProvider;
        /// <summary>
        /// Set after a successful seek command and cleared by the next Playing event, which then
        /// reports StreamPlayed again. OnPlayPressed also clears it so a fresh play press is not
        /// mistaken for post-seek playback.
        /// </summary>
        private bool _HasSeeked;
        /// <summary>
        /// Set by OnPlayerExit and never cleared here; once set, a successful Pause no longer marks
        /// IsPaused, reports the pause or raises OnPlaybackStateUpdated.
        /// </summary>
        private bool _PlayerHasExited;
        /// <summary>
        /// Completed by the first OnTimeElapsed call.
        /// GetCurrentStreamPositionRelativeToProgramStartTime awaits it, so every reported position
        /// waits until at least one real elapsed time has arrived.
        /// </summary>
        protected TaskCompletionSource<object> _InitialMediaPositionRaised;
        protected abstract string ServiceName { get; }
        public abstract void ReloadAndPlay();
        protected abstract Task Play();
        protected IPlayerEventReporter PlayerEventReporter { get; }
        protected virtual IExceptionReportingService ExceptionReportingService { get; private set; }
        protected virtual ICastService CastService { get; private set; }
        protected virtual Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PausePlayingCommandOptions, IResult> PausePlayingCommand { get; private set; }
        protected virtual IExecutionCapable<PausePlayingCommandOptions> PausePlayingExecutionCapable { get; private set; }
        protected virtual Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<StopPlayingCommandOptions, IResult> StopPlayingCommand { get; private set; }
        protected virtual IExecutionCapable<StopPlayingCommandOptions> StopPlayingExecutionCapable { get; private set; }
        protected virtual Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<ResumePlayingCommandOptions, IResult> ResumePlayingCommand { get; private set; }
        protected virtual IExecutionCapable<ResumePlayingCommandOptions> ResumePlayingExecutionCapable { get; private set; }
        protected virtual Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekForwardPlayingPositionCommandOptions, IResult> SeekForwardPlayingPositionCommand { get; private set; }
        protected virtual IExecutionCapable<SeekForwardPlayingPositionCommandOptions> SeekForwardPlayingPositionExecutionCapable { get; private set; }
        protected virtual Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekBackwardPlayingPositionCommandOptions, IResult> SeekBackwardPlayingPositionCommand { get; private set; }
        protected virtual IExecutionCapable<SeekBackwardPlayingPositionCommandOptions> SeekBackwardPlayingPositionExecutionCapable { get; private set; }
        protected virtual IUIPlayer<TUIPlayer> UIPlayer { get; set; }
        protected virtual IPlayer CCPlayer { get; set; }
        /// <summary>
        /// Prefers the cast device only when a device value exists and the connection state is
        /// Connected; while Connecting or Disconnected the local CCPlayer is used, so commands keep
        /// targeting the local player until the cast session is fully up.
        /// </summary>
        protected IPlayer GetCurrentPlayer()
        {
            if (CastService?.CurrentDevice?.Value is { } ccPlayer
                && CastService.CurrentConnectionState?.Value == CastConnectionState.Connected)
                return ccPlayer as IPlayer;
            return CCPlayer;
        }
        protected virtual TServiceEventListener PlayerServiceEventListener { get; set; }
        protected bool AlreadyPlayedOnce { get; set; }
        protected bool IsPaused { get; set; }
        /// <summary>
        /// Latest elapsed time from OnTimeElapsed, with anything under 500 ms stored as zero;
        /// returned by GetCurrentStreamPositionRelativeToProgramStartTime for every playout report.
        /// </summary>
        private TimeSpan _LastMediaPosition = TimeSpan.Zero;
        protected virtual CancellationTokenSource CancellationTokenSource { get; private set; }
        /// <summary>
        /// Captured in OnPlayerWentToBackground and read in OnPlayerWentToForeground. Because it
        /// starts as Undefined, coming to the foreground without a prior background event resumes
        /// nothing.
        /// </summary>
        protected MediaState beforeBackgroundPlayerState = MediaState.Undefined;

        /// <summary>
        /// Every dependency except the network information provider is rejected when null with
        /// ArgumentNullException, so a half-built service cannot exist.
        /// </summary>
        protected BasePlayerService(
            IPlayer player,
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
            IPlayerEventReporter playerEventReporter
        )
        {
            _NetworkInformationReadOnlyProvider = networkInformationReadOnlyProvider;
            CCPlayer = player ?? throw new ArgumentNullException(nameof(player));
            PlayerEventReporter = playerEventReporter ?? throw new ArgumentNullException(nameof(playerEventReporter));
            ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
            PausePlayingCommand = pausePlayingCommand ?? throw new ArgumentNullException(nameof(pausePlayingCommand));
            PausePlayingExecutionCapable =
                pausePlayingExecutionCapable ?? throw new ArgumentNullException(nameof(pausePlayingExecutionCapable));
            StopPlayingCommand = stopPlayingCommand ?? throw new ArgumentNullException(nameof(stopPlayingCommand));
            StopPlayingExecutionCapable =
                stopPlayingExecutionCapable ?? throw new ArgumentNullException(nameof(stopPlayingExecutionCapable));
            ResumePlayingCommand = resumePlayingCommand ?? throw new ArgumentNullException(nameof(resumePlayingCommand));
            ResumePlayingExecutionCapable =
                resumePlayingExecutionCapable ?? throw new ArgumentNullException(nameof(resumePlayingExecutionCapable));
            SeekForwardPlayingPositionCommand =
                seekForwardPlayingPositionCommand ?? throw new ArgumentNullException(nameof(seekForwardPlayingPositionCommand));
            SeekForwardPlayingPositionExecutionCapable = seekForwardPlayingPositionExecutionCapable ??
                                                         throw new ArgumentNullException(nameof(seekForwardPlayingPositionExecutionCapable));
            SeekBackwardPlayingPositionCommand =
                seekBackwardPlayingPositionCommand ?? throw new ArgumentNullException(nameof(seekBackwardPlayingPositionCommand));
            SeekBackwardPlayingPositionExecutionCapable = seekBackwardPlayingPositionExecutionCapable ??
                                                          throw new ArgumentNullException(nameof(seekBackwardPlayingPositionExecutionCapable));
            CastService = castService ?? throw new ArgumentNullException(nameof(castService));
            // Must come after CastService is assigned, since the subscription reads CastService
            // and its connection state.
            SubscribeToChromecastUpdates();
            _InitialMediaPositionRaised = new TaskCompletionSource<object>();
        }
        /// <summary>
        /// Stored without a null check; every use goes through a null-conditional call, so a
        /// missing listener silently drops notifications instead of throwing.
        /// </summary>
        void IBasePlayerService<TUIPlayer, TServiceEventListener>.SetPlayerServiceEventListener(TServiceEventListener playerServiceEventListener)
        {
            PlayerServiceEventListener = playerServiceEventListener;
        }

        void IBasePlayerService<TUIPlayer, TServiceEventListener>.SetUIPlayer(IUIPlayer<TUIPlayer> uiPlayer)
        {
            SetUIPlayer(uiPlayer);
        }

        /// <summary>
        /// Registering this instance as the UI player's listener is what routes UI events into the
        /// explicit IUIPlayerEventListener members below.
        /// </summary>
        protected virtual void SetUIPlayer(IUIPlayer<TUIPlayer> uiPlayer)
        {
            UIPlayer = uiPlayer ?? throw new ArgumentNullException(nameof(uiPlayer));
            UIPlayer.SetEventsListener(this);
        }

        void IBasePlayerService<TUIPlayer, TServiceEventListener>.ResetPlayedState()
        {
            ResetPlayedState();
        }
        /// <summary>
        /// Clearing the flag makes the next play press go through Play or ReloadAndPlay instead of
        /// Resume, and makes the next Playing event report StreamPlayed again.
        /// </summary>
        protected virtual void ResetPlayedState()
        {
            AlreadyPlayedOnce = false;
        }

        /// <summary>
        /// Raised with Paused after a successful pause, with Playing after a successful resume, and
        /// with any state passed to RaisePlaybackStateUpdate.
        /// </summary>
        public event EventHandler<UIPlayerState> OnPlaybackStateUpdated;
        /// <summary>
        /// Reacts to cast connection changes for the lifetime of the service; the subscription
        /// handle is not kept, so it is never disposed here.
        /// </summary>
        private void SubscribeToChromecastUpdates()
        {
            CastService?.CurrentConnectionState?.Subscribe(async state =>
            {
                if (state == CastConnectionState.Connected)
                {
                    // A cast player service is itself the playback on the cast device, so it must
                    // not stop itself when the connection comes up.
                    if (this is CastPlayerService<TUIPlayer>)
                        return;

                    PlayerServiceEventListener?.OnNewPlayerState(UIPlayerState.ReadyToCast);
                    // Stops CCPlayer explicitly rather than calling Stop, because with the state
                    // now Connected GetCurrentPlayer would return the cast device instead of the
                    // local player.
                    await StopPlayer(CCPlayer).ConfigureAwait(false);

                    // Cleared so the next play press takes the ReloadAndPlay branch for the cast
                    // device instead of resuming the stopped local player.
                    AlreadyPlayedOnce = false;
                    return;
                }
                if (state == CastConnectionState.Disconnected)
                {
                    PlayerServiceEventListener?.OnChromeCastDisconnected(); // We don't use a TaskCompletionSource
                    //for disconnection, since the ViewModel is notified when we start this process.
                }
            });
        }

        /// <summary>
        /// Each explicit interface member only forwards to a protected virtual handler, keeping the
        /// listener surface hidden while letting subclasses override behavior.
        /// </summary>
        void IUIPlayerEventListener.OnPlayPressed()
        {
            OnPlayPressed();
        }

        void IUIPlayerEventListener.OnPausePressed()
        {
            OnPausePressed();
        }

        void IUIPlayerEventListener.OnStopPressed()
        {
            OnStopPressed();
        }

        void IUIPlayerEventListener.OnScrubbedTo(TimeSpan position)
        {
            HandleScrubbed(position);
        }

        void IUIPlayerEventListener.UserPressedDisabledPauseButton() => HandleDisabledPauseButton();

        void IUIPlayerEventListener.UserPressedDisabledPlayButton() => HandleDisabledPlayButton();
        void IUIPlayerEventListener.UserPressedDisabledFastForwardButton() => HandleDisabledFastForward();
        void IUIPlayerEventListener.UserPressedDisabledRewindButton() => HandleDisabledRewind();
        void IUIPlayerEventListener.OnPlayerError(UIPlayerError playerError) => OnPlayerError(playerError);
        void IUIPlayerEventListener.OnPlayerEvent(UIPlayerEvent playerEvent) => OnPlayerEvent(playerEvent);
        void IUIPlayerEventListener.OnTimeElapsed(TimeSpan time) => OnTimeElapsed(time);
        /// <summary>
        /// The handler returns a Task that is dropped here, so the listener call returns before the
        /// background pause finishes.
        /// </summary>
        void IUIPlayerEventListener.OnPlayerWentToBackground() => OnPlayerWentToBackground();
        void IUIPlayerEventListener.OnPlayerWentToForeground() => OnPlayerWentToForeground();
        /// <summary>
        /// As with the background handler, the returned Task is dropped, so cleanup continues after
        /// this call has returned.
        /// </summary>
        void IUIPlayerEventListener.OnPlayerDestroyed() => OnPlayerDestroyed();
        void IUIPlayerEventListener.OnGoToLive() => OnGoToLive();
        void IUIPlayerEventListener.OnTryAgainPressed() => OnTryAgainPressed();
        void IUIPlayerEventListener.OnGeoLocationPermissionResultSuccess() => OnGeoLocationPermissionResultSuccess();

        protected void RaisePlaybackStateUpdate(UIPlayerState playerState)
            => OnPlaybackStateUpdated?.Invoke(this, playerState);

        /// <summary>
        /// A new scrub cancels the token of the previous one, so when the user drags repeatedly
        /// only the latest target runs to completion. Cancellation is logged as a breadcrumb; other
        /// failures are logged as exceptions. Being async void, nothing can await it.
        /// </summary>
        protected virtual async void HandleScrubbed(TimeSpan position)
        {
            try
            {
                CancellationTokenSource?.Cancel();
                CancellationTokenSource = new CancellationTokenSource();

                await OnScrubbedTo(position, CancellationTokenSource.Token).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                ExceptionReportingService.LeaveBreadcrumb($"{ServiceName}.HandleScrubbed cancelled");
            }
            catch (Exception e)
            {
                ExceptionReportingService.LogException(e, ServiceName, nameof(HandleScrubbed));
            }
        }
        /// <summary>
        /// Turns an absolute target into a direction and a distance. Example: current 10:00, target
        /// 7:30 gives 2:30 backward; target 12:00 gives 2:00 forward. Equal positions go forward
        /// with zero duration. If the current player cannot report its position the scrub is
        /// ignored.
        /// </summary>
        protected virtual async Task OnScrubbedTo(TimeSpan position, CancellationToken? token = null)
        {
            // Token checks between each await let a newer scrub abort this one before it reaches a
            // seek command; these throw outside the seek methods' try blocks, so they reach
            // HandleScrubbed's cancellation branch.
            token?.ThrowIfCancellationRequested();
            if (!(GetCurrentPlayer() is IMediaPositionRetrievable mediaPositionRetrievable))
                return;
            token?.ThrowIfCancellationRequested();
            var currentPosition = await mediaPositionRetrievable.MediaPosition
                .FirstOrDefaultAsync();
            token?.ThrowIfCancellationRequested();
            var seekDuration = (currentPosition - position).Duration();

            if (currentPosition > position)
            {
                await OnSeekBackward(seekDuration, token).ConfigureAwait(false);
            }
            else
            {
                await OnSeekForward(seekDuration, token).ConfigureAwait(false);
            }
        }
        /// <summary>
        /// Disabled buttons only inform the listener: pause maps to PauseUnavailable, fast forward
        /// and rewind to missing-subscription errors, and play does nothing by default.
        /// </summary>
        protected virtual void HandleDisabledPauseButton()
        {
            PlayerServiceEventListener?.OnPlayerError(DisplayError.PauseUnavailable);
        }
        protected virtual void HandleDisabledPlayButton()
        {
        }

        protected virtual void HandleDisabledFastForward()
        {
            PlayerServiceEventListener?.OnPlayerError(DisplayError.SubscriptionMissingReplayPlus);
        }

        protected virtual void HandleDisabledRewind()
        {
            PlayerServiceEventListener?.OnPlayerError(DisplayError.SubscriptionMissingReplay);
        }

        /// <summary>
        /// Errors from the local UI player are dropped while the cast connection is Connected or
        /// Connecting; otherwise they are mapped to a display error for the listener.
        /// </summary>
        protected virtual void OnPlayerError(UIPlayerError playerError)
        {
            if (CastService?.CurrentConnectionState?.Value == CastConnectionState.Connected ||
                CastService?.CurrentConnectionState?.Value == CastConnectionState.Connecting)
                return;

            PlayerServiceEventListener?.OnPlayerError(playerError.Map());
        }

        protected virtual async void OnPlayerEvent(UIPlayerEvent playerEvent)
        {
            // These events are ignored entirely: they neither trigger a report nor reach the
            // listener.
            if (playerEvent == UIPlayerEvent.Unknown ||
                playerEvent == UIPlayerEvent.None ||
                playerEvent == UIPlayerEvent.Stopped ||
                playerEvent == UIPlayerEvent.Opened)
            {
                return;
            }

            // Ending playback clears the flag so that playing again after the end counts as a new
            // start and is reported.
            if (playerEvent == UIPlayerEvent.Ended)
            {
                AlreadyPlayedOnce = false;
            }

            // Only the first Playing event after a reset stops the stream-start traces begun in
            // OnPlayPressed and reports StreamPlayed. The flag is set after the report, which
            // itself waits for the first elapsed time.
            if (!AlreadyPlayedOnce && playerEvent == UIPlayerEvent.Playing)
            {
                DrabeTecAndroidApplication.Instance.PerformanceTracker.StopTrace(PerformanceTrace.StreamStarted);
                DrabeTecAndroidApplication.Instance.PerformanceTracker.StopTrace(PerformanceTrace.VelreViaStreamStarted);
                
                // media started playing
                var newPosition = await GetCurrentStreamPositionRelativeToProgramStartTime().ConfigureAwait(false);
            
                await PlayerEventReporter.StreamPlayed(this, new PlayoutEventArgs((UIPlayer as UIPlayerWrapper)?.CurrentPlayableItem, newPosition)).ConfigureAwait(false);
                
                AlreadyPlayedOnce = true;
                
            
            }

            // Playback resuming after a successful seek is reported as a new play at the current
            // position, and the flag is consumed so only one report follows each seek.
            if (playerEvent == UIPlayerEvent.Playing && _HasSeeked)
            {
                _HasSeeked = false;
                var newPosition = await GetCurrentStreamPositionRelativeToProgramStartTime().ConfigureAwait(false);
                await PlayerEventReporter.StreamPlayed(this ,new PlayoutEventArgs((UIPlayer as UIPlayerWrapper)?.CurrentPlayableItem, newPosition)).ConfigureAwait(false);
            }

            // While casting, local player states are not forwarded, so they cannot overwrite the
            // Casting state shown to the user.
            if (CastService?.CurrentConnectionState?.Value != CastConnectionState.Connected &&
                CastService?.CurrentConnectionState?.Value != CastConnectionState.Connecting)
            {
                PlayerServiceEventListener?.OnNewPlayerState(playerEvent.Map());
            }
        }

        /// <summary>
        /// Chooses how to start playback. After a first play it resumes. Otherwise, when casting is
        /// connected it reloads onto the cast device and marks playback as started immediately;
        /// when not, it calls Play without awaiting it and shows Loading. The Casting state is sent
        /// last whenever the device is connected.
        /// </summary>
        protected virtual void OnPlayPressed()
        {
            DrabeTecAndroidApplication.Instance.PerformanceTracker.StartTrace(PerformanceTrace.StreamStarted);
            // Cleared so the upcoming Playing event is not also reported as post-seek playback.
            _HasSeeked = false;
            if (AlreadyPlayedOnce)
            {
                Resume();
            }
            else
            {
                if (CastService?.CurrentConnectionState?.Value == CastConnectionState.Connected)
                {
                    ReloadAndPlay();
                    AlreadyPlayedOnce = true;
                }
                else
                {
                    Play();
                    PlayerServiceEventListener?.OnNewPlayerState(UIPlayerState.Loading);
                }
            }

            // If CAST, send event.
            if (CastService?.CurrentConnectionState?.Value == CastConnectionState.Connected)
            {
                PlayerServiceEventListener?.OnNewPlayerState(UIPlayerState.Casting);
            }
        }

        /// <summary>
        /// Positions under half a second are treated as the start: 300 ms is stored as zero, while
        /// 500 ms is kept. The first call completes the initial-position task; later calls leave it
        /// completed.
        /// </summary>
        protected virtual void OnTimeElapsed(TimeSpan time)
        {
            // This has to be done, because we don't know what the currently active media position retrievable wrapper is
            // depending on whether it's chromecast or a ppri player.
            if (time.TotalMilliseconds < 500)
                _LastMediaPosition = TimeSpan.Zero;
            else
                _LastMediaPosition = time;
            
            _InitialMediaPositionRaised.TrySetResult(null);
            PlayerServiceEventListener?.OnNewElapsedTime(time);
        }

        protected virtual void OnPausePressed()
        {
            Pause();
        }

        protected virtual void OnStopPressed()
        {
            Stop();
        }

        /// <summary>
        /// Skipped while casting because playback then runs on the cast device. Otherwise it
        /// records the media state before pausing, so the foreground handler knows whether playback
        /// was running.
        /// </summary>
        protected virtual async Task OnPlayerWentToBackground()
        {
            if (CastService?.CurrentConnectionState?.Value == CastConnectionState.Connected ||
                CastService?.CurrentConnectionState?.Value == CastConnectionState.Connecting)
                return;

            var playerState = await UIPlayer.MediaState.FirstOrDefaultAsync();
            beforeBackgroundPlayerState = playerState;
            await Pause().ConfigureAwait(false);
        }

        /// <summary>
        /// Resumes only when playback was Playing before going to the background; a user who had
        /// already paused stays paused.
        /// </summary>
        protected virtual void OnPlayerWentToForeground()
        {
            if (CastService?.CurrentConnectionState?.Value == CastConnectionState.Connected ||
                CastService?.CurrentConnectionState?.Value == CastConnectionState.Connecting)
                return;

            if (beforeBackgroundPlayerState == MediaState.Playing)
            {
                Resume();
            }
        }

        /// <summary>
        /// When casting is connected, only the UI player is detached and cleaned up, and references
        /// are kept, because playback continues on the device. Otherwise the current player is
        /// stopped first, while UIPlayer still exists for the stop report, then both players are
        /// released and the listener is told playback stopped.
        /// </summary>
        protected virtual async Task OnPlayerDestroyed()
        {
            if (CastService?.CurrentConnectionState?.Value == CastConnectionState.Connected)
            {
                UIPlayer.SetEventsListener(null);
                UIPlayer.Cleanup();

                return;
            }

            await Stop().ConfigureAwait(false);
            UIPlayer.SetEventsListener(null);
            UIPlayer.Cleanup();
            UIPlayer = null;
            CCPlayer = null;
            
            PlayerServiceEventListener?.OnPlayerStopped();
        }

        protected virtual void OnGoToLive()
        {
        }

        /// <summary>
        /// Clears the played flag so the retry's Playing event is reported as a fresh start, and
        /// pushes Buffering through OnPlayerEvent so the listener shows buffering (unless casting)
        /// before being asked to retry.
        /// </summary>
        protected virtual void OnTryAgainPressed()
        {
            AlreadyPlayedOnce = false;
            OnPlayerEvent(UIPlayerEvent.Buffering);
            PlayerServiceEventListener?.OnTryPlayAgain();
        }

        /// <summary>
        /// A granted location permission makes the next play press start playback from scratch
        /// rather than resume.
        /// </summary>
        protected virtual void OnGeoLocationPermissionResultSuccess()
        {
            AlreadyPlayedOnce = false;
        }

        /// <summary>
        /// The position argument is a seek distance, not a target. It returns false when the
        /// command cannot run, returns a failed or null result, or throws; each case is reported
        /// through the matching handler. It returns true only after a successful seek has been
        /// reported.
        /// </summary>
        protected async Task<bool> OnSeekForward(TimeSpan position, CancellationToken? token = null)
        {
            token?.ThrowIfCancellationRequested();
            var options = new SeekForwardPlayingPositionCommandOptions
            {
                Player = GetCurrentPlayer() as IMediaSeekControllable, // in this case CCPlayer will have the casted player if castig
                Position = position
            };
            var canExecute = SeekForwardPlayingPositionExecutionCapable.CanExecute(options);
            token?.ThrowIfCancellationRequested();
            if (!canExecute)
            {
                HandleCantExecute("SeekForward");
                return false;
            }

            try
            {
                var result = await SeekForwardPlayingPositionCommand.Execute(options, token).ConfigureAwait(false);

                if (result == null || !result.IsSuccessful)
                {
                    HandleCCResultWithError(result, "SeekForward");
                    return false;
                }

                // Marks the seek so the next Playing event reports playback again.
                _HasSeeked = true;

                // The reported position is the last elapsed time minus the seek distance: with
                // 10:00 elapsed and a 2:00 seek, 8:00 is reported. This await blocks until the
                // first elapsed time has arrived.
                var newPosition = await GetCurrentStreamPositionRelativeToProgramStartTime().ConfigureAwait(false) - position;
                await PlayerEventReporter.StreamFastForwarded(this, new PlayoutEventArgs((UIPlayer as UIPlayerWrapper)?.CurrentPlayableItem, newPosition)).ConfigureAwait(false);


            }
            catch (Exception e)
            {
                HandleException(e, "SeekForward");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Mirrors OnSeekForward with the backward command. The reported position adds the distance
        /// instead: with 10:00 elapsed and a 2:00 seek, 12:00 is reported.
        /// </summary>
        protected async Task<bool> OnSeekBackward(TimeSpan position, CancellationToken? token = null)
        {
            token?.ThrowIfCancellationRequested();
            var options = new SeekBackwardPlayingPositionCommandOptions
            {
                Player = GetCurrentPlayer() as IMediaSeekControllable,
                Position = position
            };
            var canExecute = SeekBackwardPlayingPositionExecutionCapable.CanExecute(options);
            token?.ThrowIfCancellationRequested();
            if (!canExecute)
            {
                HandleCantExecute("SeekBackward");
                return false;
            }

            try
            {
                var result = await SeekBackwardPlayingPositionCommand.Execute(options, token).ConfigureAwait(false);

                if (result == null || !result.IsSuccessful)
                {
                    HandleCCResultWithError(result, "SeekBackward");
                    return false;
                }

                _HasSeeked = true;

                var newPosition = await GetCurrentStreamPositionRelativeToProgramStartTime().ConfigureAwait(false) + position;
                await PlayerEventReporter.StreamRewound(this, new PlayoutEventArgs((UIPlayer as UIPlayerWrapper)?.CurrentPlayableItem, newPosition)).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                HandleException(e, "SeekBackward");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Pauses the current player through the pause command. A refused command shows an error
        /// based on connectivity; a failed result shows the mapped command error. Success is
        /// reported and raised only while the player has not exited.
        /// </summary>
        protected async Task Pause()
        {
            var options = new PausePlayingCommandOptions
            {
                Player = GetCurrentPlayer() as IPauseControllable
            };
            if (!PausePlayingExecutionCapable.CanExecute(options))
            {
                HandleCantExecute("Pause");
                return;
            }

            try
            {
                var result = await PausePlayingCommand.Execute(options).ConfigureAwait(false);
                if (result == null || !result.IsSuccessful)
                {
                    HandleCCResultWithError(result, "Pause");
                    return;
                }

                // Can happen that the player has exited and we set the paused state.
                if(!_PlayerHasExited)
                {
                    IsPaused = true;
                    var newPosition = await GetCurrentStreamPositionRelativeToProgramStartTime().ConfigureAwait(false); 
                    await PlayerEventReporter.StreamPaused(this, new PlayoutEventArgs((UIPlayer as UIPlayerWrapper)?.CurrentPlayableItem, newPosition)).ConfigureAwait(false);
                    OnPlaybackStateUpdated?.Invoke(this, UIPlayerState.Paused);
                }

            }
            catch (Exception e)
            {
                HandleException(e, "Pause");
            }
        }

        /// <summary>
        /// Mirrors Pause for resuming. On success it clears IsPaused, reports StreamPlayed at the
        /// current position and raises Playing, with no exit check.
        /// </summary>
        protected virtual async Task Resume()
        {
            var options = new ResumePlayingCommandOptions
            {
                Player = GetCurrentPlayer() as IPauseControllable
            };
            if (!ResumePlayingExecutionCapable.CanExecute(options))
            {
                HandleCantExecute("Resume");
                return;
            }

            try
            {
                var result = await ResumePlayingCommand.Execute(options).ConfigureAwait(false);
                if (result == null || !result.IsSuccessful)
                {
                    HandleCCResultWithError(result, "Resume");
                    return;
                }

                IsPaused = false;
                var newPosition = await GetCurrentStreamPositionRelativeToProgramStartTime().ConfigureAwait(false);
                await PlayerEventReporter.StreamPlayed(this, new PlayoutEventArgs((UIPlayer as UIPlayerWrapper)?.CurrentPlayableItem, newPosition)).ConfigureAwait(false);
                OnPlaybackStateUpdated?.Invoke(this, UIPlayerState.Playing);

            }
            catch (Exception e)
            {
                HandleException(e, "Resume");
            }
        }

        /// <summary>
        /// The flag is cleared before stopping, so even a failed stop makes the next play press
        /// start fresh instead of resuming.
        /// </summary>
        protected Task Stop()
        {
            AlreadyPlayedOnce = false;

            return StopPlayer(GetCurrentPlayer());
        }

        /// <summary>
        /// Every failure path here is silent for the user and only logged, since stopping happens
        /// while playback is being torn down.
        /// </summary>
        private async Task StopPlayer(IPlayer playerToStop)
        {
            //Important to use the parameter instead of the property because it may be modified when executing the command (as in the ProgramEnded scenario)
            var options = new StopPlayingCommandOptions
            {
                Player = playerToStop as IMediaControllable
            };
            if (!StopPlayingExecutionCapable.CanExecute(options))
            {
                HandleCantExecute("Stop", false);
                return;
            }

            // Try catch because OnPlayerDestroyed first gets called when player exit.
            try
            {
                var result = await StopPlayingCommand.Execute(options).ConfigureAwait(false);
                if (result == null || !result.IsSuccessful)
                {
                    // Don't show error on stop tries, this is invoked when finishing, so we won't need to
                    // tell the user that his stream couldn't stop, he's done, should be just silent in case of failure.
                    HandleCCResultWithError(result, "Stop", showError: false);
                    return;
                }

                // The stop is reported only if an elapsed time was ever received. Otherwise the
                // position await would wait for a tick that may never come, and OnPlayerDestroyed,
                // which awaits this, would not finish.
                if(_InitialMediaPositionRaised.Task.Status == TaskStatus.RanToCompletion)
                {

                    var newPosition = await GetCurrentStreamPositionRelativeToProgramStartTime().ConfigureAwait(false);
                    await PlayerEventReporter.StreamStopped(this, new PlayoutEventArgs((UIPlayer as UIPlayerWrapper)?.CurrentPlayableItem, newPosition)).ConfigureAwait(false);
                }

                
            }
            catch (Exception e)
            {
                HandleException(e, "Stop", showError: false);
            }
        }

        /// <summary>
        /// Every caller waits here until the first elapsed time arrives, so pause, resume and seek
        /// reports made before the first tick are delayed until then.
        /// </summary>
        protected virtual async Task<TimeSpan> GetCurrentStreamPositionRelativeToProgramStartTime()
        {
            await _InitialMediaPositionRaised.Task.ConfigureAwait(false);
            return _LastMediaPosition;
        }
        /// <summary>
        /// Async void, so callers continue at once. With showError it first looks up connectivity
        /// and shows the given error when online or ForbiddenToPlay when offline; the refusal is
        /// logged in both cases, after the lookup when one is made.
        /// </summary>
        protected async void HandleCantExecute(string methodName, bool showError = true,
            DisplayError displayError = DisplayError.General)
        {
            if (showError)
            {
                var networkInfo = await _NetworkInformationReadOnlyProvider.GetNetworkInformation()
                    .ConfigureAwait(false);
                var isOnline = networkInfo.IsConnectedToInternet;

                PlayerServiceEventListener?.OnPlayerError(isOnline ? displayError : DisplayError.ForbiddenToPlay);
            }

            ExceptionReportingService.LogCantExecute(ServiceName, methodName);
        }

        /// <summary>
        /// A null result is logged as an exception with the CC origin and never shown to the user,
        /// even when showError is true; a successful result is ignored; otherwise the mapped error
        /// is shown if allowed and the error is logged.
        /// </summary>
        protected void HandleCCResultWithError(IResult result, string methodName, bool showError = true)
        {
            if (result == null)
            {
                ExceptionReportingService.LogException(new Exception("Result received from CC is null"), ServiceName, methodName, ReportingOrigin.CC); 
                return;
            }

            if (result.IsSuccessful)
                return;

            if (showError)
            {
                PlayerServiceEventListener?.OnPlayerError(result.Error.Map());
            }

            ExceptionReportingService.LogCcError(result?.Error, ServiceName, methodName);
        }

        /// <summary>
        /// Shows one fixed display error rather than one derived from the exception, General unless
        /// the caller passes another, and logs the exception under the service and method name.
        /// </summary>
        protected void HandleException(Exception e, string methodName, bool showError = true,
            DisplayError displayError = DisplayError.General)
        {
            if (showError)
            {
                PlayerServiceEventListener?.OnPlayerError(displayError);
            }

            ExceptionReportingService.LogException(e, ServiceName, methodName);
        }

        void IUIPlayerEventListener.OnPlayerExit()
        {
            OnPlayerExit();
        }

        /// <summary>
        /// Only sets the exit flag checked by Pause; it does not stop the player or clear any other
        /// state.
        /// </summary>
        protected void OnPlayerExit() {
            _PlayerHasExited = true;
        }

    }
}
