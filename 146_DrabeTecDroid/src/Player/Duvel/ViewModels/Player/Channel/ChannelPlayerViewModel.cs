/*
 * Plays a live channel and manages recordings of its current airing. LoadContentAsync loads the
 * channel, asks parental control for the program's visibility, posts the channel to the view and
 * picks a player or warning state from the airing's watch flags, the subscription and broadcast
 * flags and the cast connection. Property changes on the channel and airing, and interval clock
 * ticks while resumed, keep that state current. LoadMetaData and PostChannel set _CurrentIChannel
 * and _CurrentChannelId, which parental unlock, airing refresh and the recording commands read, so
 * content must be loaded first. Changes that arrive during replay are deferred until live status
 * is reported again or the stream ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Models.Exceptions;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.Interfaces;
using DrabeTec.Droid.Player.Duvel.Interfaces.Services;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Droid.UseCases.Recordings;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.Core.ObserverPattern;
using Bellelin.Core.Time;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.DrabeTec.ViewModels.Implementation;
using Bellelin.Player.API;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Channel
{
    public class ChannelPlayerViewModel<TUIPlayer> : BasePlayerViewModel<IChannelPlayerViewInteractor, TUIPlayer, IChannelPlayerService<TUIPlayer>, IChannelPlayerServiceEventListener>,
        IChannelPlayerViewModel<TUIPlayer>, IChannelPlayerServiceEventListener, IRecordableViewModel
         where TUIPlayer: class
    {
        /// <summary>
        /// Supplies the channel by id for LoadChannel; every load and refresh goes through it.
        /// </summary>
        private readonly IChannelService _ChannelService;
        /// <summary>
        /// Used only when a channel has no current airing, to fetch one for the current time
        /// context.
        /// </summary>
        private readonly IAiringService _AiringService;
        /// <summary>
        /// Looks up recordings by airing, lists related recordings and deletes them for the two
        /// delete actions.
        /// </summary>
        private readonly IRecordingService _RecordingService;
        /// <summary>
        /// Its GetStatus result gates every visibility lookup; it also unlocks with a pin.
        /// </summary>
        private readonly IParentalControlService _ParentalControlServices;
        private readonly IsRecordingEpisodeOfSeriesWithAiringUseCase _IsRecordingEpisode;
        private readonly UnscheduleRecordingWithRecordingUseCase _UnscheduleRecordingUseCase;
        private readonly UnscheduleSeriesUseCase _UnscheduleSeries;
        private readonly RecordSeriesUseCase _RecordSeries;
        /// <summary>
        /// Unschedules one recording at a time; the recursive UnscheduleRecordingAsync calls it
        /// once for each planned or running recording.
        /// </summary>
        private readonly ICommand<IRecording, Task<Bellelin.TV.Application.UseCases.UnscheduleRecording.ResponseModel>> _UnscheduleRecordingCommand;
        /// <summary>
        /// Returns all recordings of an airing; UnscheduleRecordingAsync keeps only the planned or
        /// running ones.
        /// </summary>
        private readonly IGetRecordingsForAiringCommand _GetRecordingsForAiringCommand;
        private readonly ICommand<IAiring, Task<Bellelin.TV.Application.UseCases.ScheduleRecordingForUser.ResponseModel>> _ScheduleRecordingForUserCommand;
        private readonly ITimeService _TimeService;
        /// <summary>
        /// Source of the time ticks that advance _CurrentTimeContext; subscribed only between
        /// OnViewResumed and OnViewPaused.
        /// </summary>
        private readonly IntervalClock _IntervalClock;

        /// <summary>
        /// Set only by PostChannel; parental checks, unlock and RefreshAiringAsync reload content
        /// by this id.
        /// </summary>
        private string _CurrentChannelId;
        /// <summary>
        /// The channel whose PropertyChanged events, and those of its current airing, are
        /// subscribed; replaced by LoadMetaData and PostChannel.
        /// </summary>
        private IChannel _CurrentIChannel;
        /// <summary>
        /// Starts true so property changes are applied at once until the player service reports
        /// replay.
        /// </summary>
        private bool _IsWatchingLive = true;
        /// <summary>
        /// Set when a property change arrives while not watching live; cleared by the next
        /// watching-live report or stream end, which then refreshes the airing.
        /// </summary>
        private bool _CurrentAiringUpdatedWhileReplay;
        /// <summary>
        /// The time used to resolve the current airing; seeded from the time service and advanced
        /// by interval clock events.
        /// </summary>
        private DateTime _CurrentTimeContext;

        public ChannelPlayerViewModel(
            IChannelPlayerService<TUIPlayer> channelPlayerService,
            IChannelService channelService,
            IAiringService airingService,
            IRecordingService recordingService,
            IParentalControlService parentalControlService,
            IsRecordingEpisodeOfSeriesWithAiringUseCase isRecordingEpisodeOfSeriesWithAiringUseCase,
            UnscheduleRecordingWithRecordingUseCase unscheduleRecordingWithRecordingUseCase,
            UnscheduleSeriesUseCase unscheduleSeries,
            RecordSeriesUseCase recordSeries,
            IGetRecordingsForAiringCommand getRecordingsForAiringCommand,
            ICommand<IRecording, Task<Bellelin.TV.Application.UseCases.UnscheduleRecording.ResponseModel>> unscheduleRecordingCommand,
            ICommand<IAiring, Task<Bellelin.TV.Application.UseCases.ScheduleRecordingForUser.ResponseModel>> scheduleRecordingForUserCommand,
            IExceptionReportingService exceptionReportingService,
            ICastService castService,
            INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider,
            ICastPlayerService<TUIPlayer> castPlayerService,
            ITimeService timeService,
            IntervalClock intervalClock
        ) : base(
                exceptionReportingService,
                castService,
                networkInformationReadOnlyProvider
            )
        {
            // The channel player service becomes the base PlayerService; like the other
            // dependencies it is required, and a null throws ArgumentNullException.
            PlayerService = channelPlayerService ?? throw new ArgumentNullException(nameof(channelPlayerService));
            _ChannelService = channelService ?? throw new ArgumentNullException(nameof(channelService));
            _AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _ParentalControlServices = parentalControlService ?? throw new ArgumentNullException(nameof(parentalControlService));
            _IsRecordingEpisode = isRecordingEpisodeOfSeriesWithAiringUseCase ?? throw new ArgumentNullException(nameof(isRecordingEpisodeOfSeriesWithAiringUseCase));
            _UnscheduleRecordingUseCase = unscheduleRecordingWithRecordingUseCase ?? throw new ArgumentNullException(nameof(unscheduleRecordingWithRecordingUseCase));
            _UnscheduleSeries = unscheduleSeries ?? throw new ArgumentNullException(nameof(unscheduleSeries));
            _RecordSeries = recordSeries ?? throw new ArgumentNullException(nameof(recordSeries));
            _GetRecordingsForAiringCommand = getRecordingsForAiringCommand ?? throw new ArgumentNullException(nameof(getRecordingsForAiringCommand));
            _UnscheduleRecordingCommand = unscheduleRecordingCommand ?? throw new ArgumentNullException(nameof(unscheduleRecordingCommand));
            _ScheduleRecordingForUserCommand = scheduleRecordingForUserCommand ?? throw new ArgumentNullException(nameof(scheduleRecordingForUserCommand));
            CastPlayerService = castPlayerService ?? throw new ArgumentNullException(nameof(castPlayerService));
            _TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            _IntervalClock = intervalClock ?? throw new ArgumentNullException(nameof(intervalClock));
            // Seeds the time context so UpdateChannelContext has a time before the first clock
            // event, then registers this instance for the service's playback callbacks.
            SetCurrentTimeContext();
            PlayerService.SetPlayerServiceEventListener(this);
        }

        /// <summary>
        /// Name used in exception logs; unlike PlayerViewModelName, it does not depend on a view
        /// being attached.
        /// </summary>
        protected virtual string ScreenName => "ChannelPlayerViewModel";

        protected ICastPlayerService<TUIPlayer> CastPlayerService { get; }


        /// <summary>
        /// Resets the service's played state and registers this instance as its listener again, so
        /// the view model can be reused with the same service.
        /// </summary>
        public void Reconfigure()
        {
            PlayerService.ResetPlayedState();
            PlayerService.SetPlayerServiceEventListener(this);
        }

        /// <summary>
        /// Re-implements this interface member, so the view's pause lands here; base.OnViewPaused
        /// resolves to the inherited view-model member rather than BasePlayerViewModel's explicit
        /// implementation, so the OnPlayerPaused hook does not run on this path. Stops time updates
        /// and detaches the property listeners from the current channel and airing.
        /// </summary>
        void IBasePlayerViewModel<IChannelPlayerViewInteractor, TUIPlayer>.OnViewPaused()
        {
            base.OnViewPaused();
            _IntervalClock.CurrentTimeChanged -= IntervalClockOnCurrentTimeChanged;
            _IntervalClock.IntervalElapsed -= IntervalClockOnIntervalElapsed;
            UnHookChannelUpdateListener(_CurrentIChannel);
        }

        /// <summary>
        /// The time is read again from the time service before subscribing, because clock events
        /// were not received while paused.
        /// </summary>
        void IBasePlayerViewModel<IChannelPlayerViewInteractor, TUIPlayer>.OnViewResumed()
        {
            base.OnViewResumed();
            SetCurrentTimeContext();
            _IntervalClock.CurrentTimeChanged += IntervalClockOnCurrentTimeChanged;
            _IntervalClock.IntervalElapsed += IntervalClockOnIntervalElapsed;
        }

        /// <summary>
        /// Each explicit listener method forwards to a protected virtual method, so derived players
        /// can override how the view reacts.
        /// </summary>
        void IChannelPlayerServiceEventListener.OnNewLiveElapsedTime(TimeSpan elapsedTime)
        {
            OnNewLiveElapsedTime(elapsedTime);
        }

        protected virtual void OnNewLiveElapsedTime(TimeSpan elapsedTime)
        {
            PlayerViewInteractor?.OnNewLiveElapsedTime(elapsedTime);
        }

        void IChannelPlayerServiceEventListener.OnIsPlayPauseAllowed(bool isPlayPauseAllowed)
        {
            OnIsPlayPauseAllowed(isPlayPauseAllowed);
        }

        protected virtual void OnIsPlayPauseAllowed(bool isPlayPauseAllowed)
        {
            PlayerViewInteractor?.OnPlayPauseAllowedChanged(isPlayPauseAllowed);
        }

        void IChannelPlayerServiceEventListener.OnWatchingLiveStatus(bool isWatchingLive)
        {
            OnWatchingLiveStatus(isWatchingLive);
        }

        protected virtual void OnWatchingLiveStatus(bool isWatchingLive)
        {
            // Go-to-live is offered only while the player is not at the live position.
            PlayerViewInteractor?.OnGoToLiveAllowedChanged(!isWatchingLive);
            _IsWatchingLive = isWatchingLive;

            // On a watching-live report of either value, a change deferred during replay is
            // applied now; RefreshAiringAsync is started without being awaited.
            if (_CurrentAiringUpdatedWhileReplay)
            {
                _CurrentAiringUpdatedWhileReplay = false;
                RefreshAiringAsync();
            }
        }

        void IChannelPlayerServiceEventListener.OnIsSeekForwardAllowed(bool isSeekForwardAllowed)
        {
            OnIsSeekForwardAllowed(isSeekForwardAllowed);
        }

        protected virtual void OnIsSeekForwardAllowed(bool isSeekForwardAllowed)
        {
            PlayerViewInteractor?.OnFastForwardAllowedChanged(isSeekForwardAllowed);
        }

        void IChannelPlayerServiceEventListener.OnIsSeekBackwardAllowed(bool isSeekBackwardAllowed)
        {
            OnIsSeekBackwardAllowed(isSeekBackwardAllowed);
        }

        protected virtual void OnIsSeekBackwardAllowed(bool isSeekBackwardAllowed)
        {
            PlayerViewInteractor?.VelreViaAllowedChanged(isSeekBackwardAllowed);
        }

        void IChannelPlayerServiceEventListener.OnStreamEnded()
        {
            OnStreamEnded();
        }

        /// <summary>
        /// Stream end is the other point where a deferred airing change is flushed.
        /// </summary>
        protected virtual void OnStreamEnded()
        {
            if (_CurrentAiringUpdatedWhileReplay)
            {
                _CurrentAiringUpdatedWhileReplay = false;
                RefreshAiringAsync();
            }
        }

        /// <summary>
        /// Chooses the player state from the loaded channel, taking the first matching case in this
        /// order: watchable airing; unsubscribed channel; broadcast disabled but TV broadcast
        /// allowed; airing not watchable but TV-watchable; neither watchable; CanWatch false with
        /// CanWatchOnTV null. With no current airing, or CanWatch null, and no earlier match, no
        /// new state is posted. A null channel stops early because LoadChannel has already shown
        /// its error.
        /// </summary>
        protected override async Task LoadContentAsync(string contentId)
        {
            // While offline, OnNewPlayerState turns this into a NoNetwork error, so the early
            // return below needs no error of its own.
            OnNewPlayerState(UIPlayerState.LoadingWithThumbnail);
            if (!InternetIsAvailable)
            {
                return;
            }

            IChannel channel = await LoadMetaData(contentId).ConfigureAwait(false);

            if (channel == null)
            {
                return;
            }

            // Example: CanWatch true with the cast connected. The last playback state is shown and
            // the channel is loaded into the player. The state is then replaced by Casting if the
            // cast player already plays this channel, or by ReadyToCast otherwise.
            if (channel.CurrentAiring?.CanWatch == true)
            {
                // Read before the item is loaded; any connection state other than Connected or
                // Disconnected keeps the state from DetermineCurrentPlayerState.
                CastConnectionState connectionState = CastService.CurrentConnectionState.Value;
                OnNewPlayerState(DetermineCurrentPlayerState());
                PlayerService.LoadItem(channel);

                if (connectionState is CastConnectionState.Connected or CastConnectionState.Disconnected)
                {
                    if (CastPlayerService.IsAlreadyCastingItem(channel))
                    {
                        OnNewPlayerState(UIPlayerState.Casting);
                    }
                    else
                    {
                        OnNewPlayerState(UIPlayerState.ReadyToCast);
                    }
                }
            }
            else if (channel.IsUserTVSubscribedChannel == false)
            {
                // Reached only when CanWatch is not true; an explicit false subscription flag
                // takes precedence over the broadcast checks below.
                OnNewPlayerState(UIPlayerState.WarningSubscriptionRequired);
            }
            else if (!channel.IsBroadcastEnabled && channel.IsBroadcastOnTVEnabled && channel.CurrentAiring?.CanWatchOnTV == true)
            {
                // A radio channel can still play when only TV broadcast is enabled; any other
                // channel type gets a not-playable warning. The type is fetched asynchronously
                // each time.
                string channelType = (await channel.GetChannelType().ConfigureAwait(false)).Name;

                if (channelType == "Radio")
                {
                    OnNewPlayerState(DetermineCurrentPlayerState());
                    PlayerService.LoadItem(channel);
                }
                else
                {
                    OnNewPlayerState(UIPlayerState.WarningNotPlayable);
                }
            }
            else if (channel.CurrentAiring?.CanWatch == false && channel.CurrentAiring.CanWatchOnTV == true)
            {
                // Same radio rule as above, here for an airing that is TV-watchable but not
                // watchable.
                string channelType = (await channel.GetChannelType().ConfigureAwait(false)).Name;

                if (channelType != "Radio")
                {
                    OnNewPlayerState(UIPlayerState.WarningNotPlayable);
                }
                else
                {
                    OnNewPlayerState(DetermineCurrentPlayerState());
                    PlayerService.LoadItem(channel);
                }
            }
            else if (channel.CurrentAiring?.CanWatch == false && channel.CurrentAiring.CanWatchOnTV == false)
            {
                // Neither watchable nor TV-watchable: only the thumbnail is shown, without player
                // controls.
                OnNewPlayerState(UIPlayerState.ThumbnailNoControls);
            }
            else if (channel.CurrentAiring?.CanWatch == false)
            {
                // Remaining case: CanWatch is false and CanWatchOnTV is null.
                OnPlayerError(DisplayError.General);
            }
        }
        
        /// <summary>
        /// Maps a stored Loading to ThumbnailAndProgress and otherwise returns the last recorded
        /// state unchanged. OnNewPlayerState never stores Loading, so that case arises only when
        /// LastPlaybackState was assigned through its setter.
        /// </summary>
        private UIPlayerState DetermineCurrentPlayerState()
        {
            if (LastPlaybackState == UIPlayerState.Loading)
            {
                return UIPlayerState.ThumbnailAndProgress;
            }
            
            return LastPlaybackState;
        }
        
        /// <summary>
        /// Taken from the attached view, so it is null when no view is attached; HandleError logs
        /// under this name.
        /// </summary>
        protected override string PlayerViewModelName => PlayerViewInteractor?.ScreenName;

        /// <summary>
        /// Starts the asynchronous check and returns without awaiting it; UnlockParentalBlock below
        /// works the same way.
        /// </summary>
        protected override void CheckParentalControl()
        {
            CheckParentalControlActiveAsync();
        }

        protected override void UnlockParentalBlock(string pin)
        {
            UnlockParentalBlockAsync(pin);
        }

        protected async Task<IChannel> LoadChannel(string contentId)
        {
            // A null id is reported to the log and shown on the view as a full-screen general
            // error.
            if (contentId == null)
            {
                HandleError("LoadContent",
                            "ChannelPlayerViewModel can't execute because contentId is null",
                            DisplayError.General, DisplayMessageType.FullScreen);
            }

            IDomainModelResult<IChannel> result = await _ChannelService.GetChannel(contentId).ConfigureAwait(false);

            IChannel channel = result?.Result;

            // A null result, an unsuccessful result and a null channel all give the same
            // full-screen error, with the service's error text when present, and a null return.
            if (result == null || !result.IsSuccessful || channel == null)
            {
                HandleError("LoadContent", $"Error ChannelService.GetChannel:{result?.Error}", DisplayError.General,
                            DisplayMessageType.FullScreen);
                return null;
            }

            return channel;
        }

        /// <summary>
        /// Returns null when the airing or its program is missing, or when GetStatus reports false;
        /// only otherwise is the program's visibility fetched.
        /// </summary>
        private async Task<ProgramMetadataVisibility> LoadAiringProgramMetadataVisibility(IAiring airing)
        {
            ProgramMetadataVisibility programMetadataVisibility = null;

            if (airing?.Program != null)
            {
                if (await _ParentalControlServices.GetStatus().ConfigureAwait(false))
                {
                    programMetadataVisibility = await _ParentalControlServices.GetMetadataVisibilityForProgram(airing.Program).ConfigureAwait(false);
                }
            }

            return programMetadataVisibility;
        }

        /// <summary>
        /// Subscribes to the channel and to its current airing as it is now; later airing swaps are
        /// followed in OnPropertyChanged through the previous and new values.
        /// </summary>
        protected virtual void HookupChannelUpdateListener(IChannel channel)
        {
            if (channel == null)
            {
                return;
            }
            channel.PropertyChanged += OnPropertyChanged;

            IAiring airing = channel.CurrentAiring;
            if (airing != null)
            {
                airing.PropertyChanged += OnPropertyChanged;
            }
        }

        /// <summary>
        /// Removes the handler from the channel's current airing at the time of the call, so it
        /// must run while that airing is still the one that was hooked.
        /// </summary>
        protected virtual void UnHookChannelUpdateListener(IChannel channel)
        {
            if (channel == null)
            {
                return;
            }
            channel.PropertyChanged -= OnPropertyChanged;

            IAiring airing = channel.CurrentAiring;
            if (airing != null)
            {
                airing.PropertyChanged -= OnPropertyChanged;
            }
        }

        /// <summary>
        /// Listeners are detached before the base asks the service to stop the player.
        /// </summary>
        protected override void OnPlayerStopped()
        {
            UnHookChannelUpdateListener(_CurrentIChannel);
            base.OnPlayerStopped();
        }

        /// <summary>
        /// Neither of these hooks needs any work for live channels.
        /// </summary>
        protected override void OnPlayableItemLoaded(IPlayableItem item)
        {
        }

        protected override void OnConnectedCastDeviceName(string name)
        {
        }

        /// <summary>
        /// Handles property changes of both the current channel and its airing, so names from
        /// either type are matched here; nameof on a member chain yields only the last name, such
        /// as CanWatchOnTV. After the matched branch, any change while live reloads the program
        /// visibility and posts the channel to the view again.
        /// </summary>
        protected async void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            // Reads the field once, so a reload running at the same time cannot swap the channel
            // partway through; events that arrive before any channel is loaded are ignored.
            IChannel channel = _CurrentIChannel;
            if (channel == null)
            {
                return;
            }

            // Moves the handler from the old airing to the new one, so only the channel's current
            // airing keeps notifying; this needs the contextual args, which carry both values.
            if (args.PropertyName == nameof(channel.CurrentAiring) &&
                args is ContextualPropertyChangedEventArgs<IAiring> contextualArgs)
            {
                if (contextualArgs.PreviousValue != null)
                {
                    contextualArgs.PreviousValue.PropertyChanged -= OnPropertyChanged;
                }

                if (contextualArgs.NewValue != null)
                {
                    contextualArgs.NewValue.PropertyChanged += OnPropertyChanged;
                }
            }
            else if (args.PropertyName == nameof(channel.IsUserTVSubscribedChannel) && channel.IsUserTVSubscribedChannel == false)
            {
                // Only a change to false shows the subscription warning; a change to true falls
                // through to the repost below.
                OnNewPlayerState(UIPlayerState.WarningSubscriptionRequired);
            }
            else if (args.PropertyName == nameof(channel.IsBroadcastEnabled) ||
                     args.PropertyName == nameof(channel.IsBroadcastOnTVEnabled) ||
                     args.PropertyName == nameof(channel.CurrentAiring.CanWatchOnTV))
            {
                // Re-checks the same broadcast rule as LoadContentAsync; if it does not hold, only
                // the repost below happens.
                if (!channel.IsBroadcastEnabled && channel.IsBroadcastOnTVEnabled && channel.CurrentAiring?.CanWatchOnTV == true)
                {
                    string channelType = (await channel.GetChannelType().ConfigureAwait(false)).Name;

                    if (channelType == "Radio")
                    {
                        OnNewPlayerState(DetermineCurrentPlayerState());
                        PlayerService.LoadItem(channel);
                    }
                    else
                    {
                        OnNewPlayerState(UIPlayerState.WarningNotPlayable);
                    }
                }
            }
            else if (args.PropertyName == nameof(channel.CurrentAiring.CanWatch))
            {
                // CanWatch changes are read from the sender, which must be an airing; a channel
                // sender or a null CanWatch leaves the state as it is.
                IAiring airing = sender as IAiring;
                if (airing?.CanWatch != null)
                {
                    // Same outcome table as LoadContentAsync: false with TV true plays a radio
                    // channel or warns; false with TV false shows only the thumbnail; false with
                    // TV null is a general error; true loads the channel and applies the cast
                    // state.
                    if (airing.CanWatch == false)
                    {
                        if (airing.CanWatchOnTV == true)
                        {
                            string channelType = (await channel.GetChannelType().ConfigureAwait(false)).Name;

                            if (channelType != "Radio")
                            {
                                OnNewPlayerState(UIPlayerState.WarningNotPlayable);
                            }
                            else
                            {
                                OnNewPlayerState(DetermineCurrentPlayerState());
                                PlayerService.LoadItem(channel);
                            }
                        }
                        else if (airing.CanWatchOnTV == false)
                        {
                            OnNewPlayerState(UIPlayerState.ThumbnailNoControls);
                        }
                        else
                        {
                            OnPlayerError(DisplayError.General);
                        }
                    }
                    else
                    {
                        CastConnectionState connectionState = CastService.CurrentConnectionState.Value;
                        OnNewPlayerState(DetermineCurrentPlayerState());
                        PlayerService.LoadItem(channel);

                        if (connectionState is CastConnectionState.Connected or CastConnectionState.Disconnected)
                        {
                            if (CastPlayerService.IsAlreadyCastingItem(channel))
                            {
                                OnNewPlayerState(UIPlayerState.Casting);
                            }
                            else
                            {
                                OnNewPlayerState(UIPlayerState.ReadyToCast);
                            }
                        }
                    }
                }
            }

            // During replay the repost is deferred, and the flag makes OnWatchingLiveStatus or
            // OnStreamEnded refresh the airing later.
            if (_IsWatchingLive == false)
            {
                _CurrentAiringUpdatedWhileReplay = true;
                return;
            }

            ProgramMetadataVisibility programMetadataVisibility = null;

            // Same visibility lookup as LoadAiringProgramMetadataVisibility, applied to the
            // channel's current program.
            IProgram program = channel.CurrentAiring?.Program;
            if (program != null)
            {
                if (await _ParentalControlServices.GetStatus().ConfigureAwait(false))
                {
                    programMetadataVisibility = await _ParentalControlServices.GetMetadataVisibilityForProgram(program).ConfigureAwait(false);
                }
            }

            // Posts under the channel's own Id, which also becomes _CurrentChannelId.
            PostChannel(channel, channel.Id, programMetadataVisibility);
        }

        /// <summary>
        /// Reloads the metadata of the current channel only when GetStatus reports true.
        /// </summary>
        private async Task CheckParentalControlActiveAsync()
        {

            if (await _ParentalControlServices.GetStatus().ConfigureAwait(false))
            {
                await LoadMetaData(_CurrentChannelId).ConfigureAwait(false);
            }
        }

        private async Task UnlockParentalBlockAsync(string pin)
        {
            // The view is told the outcome in either case; a successful unlock first reloads the
            // whole content, so the view gets the new state before the completion callback.
            bool success = await _ParentalControlServices.Disable(pin).ConfigureAwait(false);

            if (success)
            {
                await LoadContentAsync(_CurrentChannelId).ConfigureAwait(false);
            }

            PlayerViewInteractor?.OnParentalUnlockCompleted(success);
        }

        /// <summary>
        /// Both clock events are handled the same way; the Task from UpdateCurrentTimeContext is
        /// not awaited.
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
        /// Stores the new time first so that UpdateChannelContext reads it.
        /// </summary>
        private Task UpdateCurrentTimeContext(DateTime messageCurrentTime)
        {
            _CurrentTimeContext = messageCurrentTime;
            return UpdateChannelContext();
        }

        private void SetCurrentTimeContext()
        {
            _CurrentTimeContext = _TimeService.GetCurrentTime();
        }

        /// <summary>
        /// Copies the time and the channel into locals first, so the rest works on consistent
        /// values even if the fields change during the await. If an airing is already present, the
        /// method ends after the time context update. Otherwise the current airing is fetched,
        /// given the same time context, subscribed to and installed on the channel. A failed fetch
        /// is logged under ScreenName and leaves the channel without an airing.
        /// </summary>
        private async Task UpdateChannelContext()
        {
            DateTime timeContext = _CurrentTimeContext;
            IChannel localChannel = _CurrentIChannel;
            if (localChannel == null)
            {
                return;
            }
            localChannel.SetCurrentTimeContext(timeContext);

            if (localChannel.CurrentAiring != null)
            {
                return;
            }

            IDomainModelResult<IAiring> result = await _AiringService.GetCurrentAiring(localChannel).ConfigureAwait(false);

            if (result?.IsSuccessful != true)
            {
                ExceptionReportingService.LogCcError(result?.Error, ScreenName, nameof(UpdateChannelContext));
                return;
            }

            IAiring airing = result.Result;

            airing.SetTimeContext(timeContext);
            airing.PropertyChanged += OnPropertyChanged;
            localChannel.SetCurrentAiringContext(airing);
        }

        /// <summary>
        /// Recording commands set this true on entry and reset it on their exit paths; the
        /// series-unschedule confirmation path leaves it set until
        /// ConfirmUnscheduleCurrentRecordingAsync finishes.
        /// </summary>
        protected virtual void PostRecordingLoadingState(bool isLoading)
        {
            PlayerViewInteractor?.OnRecordingLoadingState(isLoading);
        }

        Task IRecordableViewModel.ScheduleRecording()
        {
            return ScheduleRecordingAsync();
        }

        /// <summary>
        /// The airing is read at call time and CanExecute decides with it, even when it is null.
        /// After a successful schedule, the airing is refreshed so the view shows the new recording
        /// state before the loading indicator is cleared; an exception is only logged, not shown.
        /// </summary>
        protected virtual async Task ScheduleRecordingAsync()
        {
            PostRecordingLoadingState(true);
            var airingToSchedule = _CurrentIChannel?.CurrentAiring;
            if (_ScheduleRecordingForUserCommand.CanExecute(airingToSchedule))
            {
                try
                {
                    await _ScheduleRecordingForUserCommand.Execute(airingToSchedule).ConfigureAwait(false);
                    await RefreshAiringAsync().ConfigureAwait(false);
                    PostRecordingLoadingState(false);
                }
                catch (Exception ex)
                {
                    PostRecordingLoadingState(false);
                    ExceptionReportingService.LogException(ex, ScreenName, "RefreshAiring", ReportingOrigin.UserInterface);
                }
            }
            else
            {
                // A refused command is shown as a dialog.
                PostRecordingLoadingState(false);
                HandleError(nameof(ScheduleRecordingAsync), "can't execute ScheduleRecordingForUserCommand", DisplayError.General,
                    DisplayMessageType.Dialog);
            }
        }

        Task IRecordableViewModel.UnscheduleRecording()
        {
            return UnscheduleRecordingAsync();
        }

        protected virtual async Task UnscheduleRecordingAsync()
        {
            PostRecordingLoadingState(true);
            // Only planned or currently running recordings of the airing are unscheduled; finished
            // ones are kept. Example: with one planned and one finished recording, only the
            // planned one is passed on.
            var airingToUnschedule = _CurrentIChannel?.CurrentAiring;
            if (_GetRecordingsForAiringCommand.CanExecute(airingToUnschedule))
            {
                var recordingsResult = await _GetRecordingsForAiringCommand.Execute(airingToUnschedule).ConfigureAwait(false);
                var recordings = recordingsResult?.Result?.Where(r => r.IsRecordingPlanned == true || r.IsRecordingNow == true).ToList();

                // A null or empty list ends the action with no error shown.
                if (recordings?.Count() > 0)
                {
                    try
                    {
                        // Starts the recursive unscheduling at index 0; command failures are shown
                        // inside that method, which then returns normally, so the refresh below
                        // still runs.
                        await UnscheduleRecordingAsync(recordings, 0).ConfigureAwait(false);
                        await RefreshAiringAsync().ConfigureAwait(false);
                        PostRecordingLoadingState(false);
                    }
                    catch (Exception ex)
                    {
                        PostRecordingLoadingState(false);
                        ExceptionReportingService.LogException(ex,
                            ScreenName, nameof(UnscheduleRecordingAsync), ReportingOrigin.UserInterface);
                    }
                }
                else
                {
                    PostRecordingLoadingState(false);
                }
            }
            else
            {
                PostRecordingLoadingState(false);
                HandleError(nameof(UnscheduleRecordingAsync), "can't execute command", DisplayError.General,
                    DisplayMessageType.Dialog);
            }
        }

        /// <summary>
        /// Unschedules recordings[index], then recurses on index + 1 while that is below Count, so
        /// recordings are processed in order. Example: with three recordings, the calls for 0, 1
        /// and 2 each unschedule one, and the call for 2 stops because 3 &gt; 3 is false. A failed
        /// or refused command stops the chain at that recording with a dialog error.
        /// </summary>
        protected virtual async Task UnscheduleRecordingAsync(IList<IRecording> recordings, int index)
        {
            if (recordings == null || index > recordings.Count)
            {
                return;
            }

            var recordingToUnschedule = recordings.ElementAt(index);
            if (_UnscheduleRecordingCommand.CanExecute(recordingToUnschedule))
            {
                try
                {
                    await _UnscheduleRecordingCommand.Execute(recordingToUnschedule).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    PostRecordingLoadingState(false);
                    HandleError(nameof(UnscheduleRecordingAsync),
                                "UnscheduleRecordingCommand not successful: " + e.Message,
                                DisplayError.General, DisplayMessageType.Dialog);
                    return;
                }

                if (recordings.Count() > index + 1)
                {
                    try
                    {
                        await UnscheduleRecordingAsync(recordings, index + 1).ConfigureAwait(false);
                    }
                    catch (Exception e)
                    {
                        HandleError(nameof(UnscheduleRecordingAsync),
                                    "UnscheduleRecordingAsync not successful: " + e.Message,
                                    DisplayError.General, DisplayMessageType.Dialog);
                    }
                    // Reached only by calls that recursed; the last element's call posts nothing
                    // and leaves the reset to its caller.
                    PostRecordingLoadingState(false);
                }
            }
            else
            {
                PostRecordingLoadingState(false);
                HandleError(nameof(UnscheduleRecordingAsync), "can't execute command", DisplayError.General,
                    DisplayMessageType.Dialog);

            }
        }

        Task IRecordableViewModel.ScheduleSeriesRecording()
        {
            return ScheduleSeriesRecordingAsync();
        }

        /// <summary>
        /// Records the series of the current airing. CannotExecuteException is both shown and
        /// reported as a can't-execute event; other failures are only shown as dialogs.
        /// </summary>
        protected virtual async Task ScheduleSeriesRecordingAsync()
        {
            PostRecordingLoadingState(true);
            try
            {
                await _RecordSeries.Execute(_CurrentIChannel?.CurrentAiring).ConfigureAwait(false);

                await RefreshAiringAsync().ConfigureAwait(false);

                PostRecordingLoadingState(false);
            }
            catch (CannotExecuteException ex)
            {
                PostRecordingLoadingState(false);
                HandleError("ScheduleSerieRecording", ex.ToString(), DisplayError.General, DisplayMessageType.Dialog);
                ExceptionReportingService.LogCantExecute(ScreenName, "ScheduleSerieRecording");
            }
            catch (TaskFailedException ex)
            {
                PostRecordingLoadingState(false);
                HandleError("ScheduleSerieRecording", ex.ToString(), DisplayError.General, DisplayMessageType.Dialog);
            }
            catch (Exception ex)
            {
                PostRecordingLoadingState(false);
                HandleError("ScheduleSerieRecording", $"Error during scheduleSerieRecordingForUser:{Environment.NewLine}{ex}",
                    DisplayError.General, DisplayMessageType.Dialog);
            }
        }

        Task IRecordableViewModel.UnscheduleSeriesRecording()
        {
            return UnscheduleSeriesRecordingAsync();
        }

        protected virtual async Task UnscheduleSeriesRecordingAsync()
        {
            PostRecordingLoadingState(true);
            try
            {
                // If an episode of the series is recording now, the view must confirm first and
                // the loading indicator stays on; otherwise the series is removed straight away.
                var (isRecordingEpisode, _) = await _IsRecordingEpisode.Execute(_CurrentIChannel?.CurrentAiring).ConfigureAwait(false);
                if (isRecordingEpisode)
                {
                    PlayerViewInteractor?.OnConfirmUnscheduleCurrentRecording();
                }
                else
                {
                    await RemoveSeries().ConfigureAwait(false);
                }
            }
            catch (Exception ex)
            {
                PostRecordingLoadingState(false);
                HandleError(nameof(UnscheduleSeriesRecordingAsync), ex.ToString(), DisplayError.General, DisplayMessageType.Dialog);
            }
        }

        Task IRecordableViewModel.OnUnscheduleCurrentRecordingConfirmed(bool unschedule)
        {
            return ConfirmUnscheduleCurrentRecordingAsync(unschedule);
        }

        /// <summary>
        /// Called with the user's answer: true also unschedules the episode recording in progress
        /// before the series is removed, and false removes only the series. The recording check is
        /// repeated, so if it stopped in the meantime, only the series is removed.
        /// </summary>
        protected virtual async Task ConfirmUnscheduleCurrentRecordingAsync(bool removeCurrentRecording)
        {
            try
            {
                if (removeCurrentRecording)
                {
                    var (isRecordingEpisode, currentRecording) = await _IsRecordingEpisode.Execute(_CurrentIChannel?.CurrentAiring).ConfigureAwait(false);

                    if (isRecordingEpisode)
                    {
                        await _UnscheduleRecordingUseCase.Execute(currentRecording).ConfigureAwait(false);
                    }
                }

                await RemoveSeries().ConfigureAwait(false);
            }
            catch (CannotExecuteException ex)
            {
                PostRecordingLoadingState(false);
                HandleError("UnscheduleSerieRecording",
                    $"Error during scheduleSerieRecordingForUser:{Environment.NewLine}{ex}", DisplayError.General,
                    DisplayMessageType.Dialog);
            }
            catch (TaskFailedException ex)
            {
                PostRecordingLoadingState(false);
                HandleError("UnscheduleSerieRecording",
                    $"Error during scheduleSerieRecordingForUser:{Environment.NewLine}{ex}", DisplayError.General,
                    DisplayMessageType.Dialog);
            }
            catch (Exception ex)
            {
                PostRecordingLoadingState(false);
                HandleError("UnscheduleSerieRecording",
                    $"Error during OnUnscheduleCurrentRecordingConfirmed:{Environment.NewLine}{ex}", DisplayError.General,
                    DisplayMessageType.Dialog);
            }
        }

        Task IRecordableViewModel.DeleteAllRecordings()
        {
            return DeleteAllRecordingsAsync();
        }

        /// <summary>
        /// Deletes every finished recording related by series or title to the current airing's
        /// recording. It finds the airing's own recording, lists its related recordings newest
        /// first, keeps the finished ones, deletes them together and then refreshes. Each failed
        /// step shows a deletion-failed toast, and the loading indicator is cleared after the try
        /// in every case.
        /// </summary>
        protected virtual async Task DeleteAllRecordingsAsync()
        {
            PostRecordingLoadingState(true);
            try
            {
                string currentAiringId = _CurrentIChannel.CurrentAiring?.Id;
                var result = await _RecordingService.GetRecordingsByAiringId(currentAiringId).ConfigureAwait(false);
                if (result != null && result.IsSuccessful)
                {
                    // The lookup can return recordings of other airings, so the one whose airing
                    // id matches is taken as the reference.
                    IRecording referringRecording = result.Result.FirstOrDefault(r => r?.Airing?.Id == currentAiringId);
                    if (referringRecording != null)
                    {
                        var recordingsResult = await _RecordingService.GetRelatedRecordings(
                                RecordingsFilter.ForSeriesOrTitle,
                                referringRecording,
                                SortDirection.Descending)
                            .ConfigureAwait(false);
                        if (recordingsResult != null && recordingsResult.IsSuccessful)
                        {
                            var recordings = recordingsResult.Result.Where(rec => rec.IsRecordingFinished == true).ToList();
                            var deleteResult = await _RecordingService.DeleteRecordings(recordings).ConfigureAwait(false);
                            if (deleteResult != null && deleteResult.IsSuccessful)
                            {
                                await RefreshAiringAsync().ConfigureAwait(false);
                            }
                            else
                            {
                                HandleError(nameof(DeleteAllRecordingsAsync),
                                            "Delete all not successful:" + deleteResult?.Error,
                                            DisplayError.DeletionFailed,
                                            DisplayMessageType.Toast);
                            }
                        }
                        else
                        {
                            HandleError(nameof(DeleteAllRecordingsAsync),
                                        "List all recordings for deletion not successful:" + recordingsResult?.Error,
                                        DisplayError.DeletionFailed,
                                        DisplayMessageType.Toast);
                        }
                    }
                    else
                    {
                        HandleError(nameof(DeleteRecordingAsync),
                                    "Could not find recording to delete:" + currentAiringId,
                                    DisplayError.DeletionFailed,
                                    DisplayMessageType.Toast);
                    }
                }
                else
                {
                    HandleError(nameof(DeleteAllRecordingsAsync),
                                "Failed to lookup reference recordings:" + result?.Error,
                                DisplayError.DeletionFailed,
                                DisplayMessageType.Toast);
                }

            }
            catch (CannotExecuteException ex)
            {
                HandleError(nameof(DeleteAllRecordingsAsync),
                            $"Can't execute DeleteAllRecordings:{Environment.NewLine}{ex}", DisplayError.DeletionFailed,
                            DisplayMessageType.Toast);
            }
            catch (TaskFailedException ex)
            {
                HandleError(nameof(DeleteAllRecordingsAsync),
                            $"Failed executing DeleteAllRecordings:{Environment.NewLine}{ex}", DisplayError.DeletionFailed,
                            DisplayMessageType.Toast);
            }
            catch (Exception ex)
            {
                HandleError(nameof(DeleteAllRecordingsAsync),
                            $"Error during DeleteAllRecordings:{Environment.NewLine}{ex}", DisplayError.DeletionFailed,
                            DisplayMessageType.Toast);
            }
            PostRecordingLoadingState(false);
        }

        Task IRecordableViewModel.DeleteRecording()
        {
            return DeleteRecordingAsync();
        }

        /// <summary>
        /// Deletes only the recording of the current airing itself, then refreshes; not-found and
        /// failure cases show a deletion-failed toast, and the loading indicator is always cleared
        /// at the end.
        /// </summary>
        protected virtual async Task DeleteRecordingAsync()
        {
            PostRecordingLoadingState(true);
            try
            {
                string airingId = _CurrentIChannel.CurrentAiring?.Id;
                var result = await _RecordingService.GetRecordingsByAiringId(airingId).ConfigureAwait(false);
                if (result != null && result.IsSuccessful)
                {
                    IRecording recording = result.Result.Where(rec => rec.Airing.Id.Equals(airingId)).FirstOrDefault();
                    if (recording != null)
                    {
                        var deleteResult = await _RecordingService.DeleteRecording(recording).ConfigureAwait(false);
                        if (deleteResult != null && deleteResult.IsSuccessful)
                        {
                            await RefreshAiringAsync().ConfigureAwait(false);
                        }
                        else
                        {
                            HandleError(nameof(DeleteRecordingAsync),
                                "Deletion not successful:" + deleteResult?.Error,
                                DisplayError.DeletionFailed,
                                DisplayMessageType.Toast);
                        }
                    }
                    else
                    {
                        HandleError(nameof(DeleteRecordingAsync),
                            "Could not find recording to delete:" + airingId,
                            DisplayError.DeletionFailed,
                            DisplayMessageType.Toast);
                    }
                }
                else
                {
                    HandleError(nameof(DeleteRecordingAsync),
                        "Could not find recording to delete:" + result?.Error,
                        DisplayError.DeletionFailed,
                        DisplayMessageType.Toast);
                }

            }
            catch (CannotExecuteException ex)
            {
                HandleError(nameof(DeleteRecordingAsync),
                    $"Can't execute DeleteRecording:{Environment.NewLine}{ex}", DisplayError.DeletionFailed,
                    DisplayMessageType.Toast);
            }
            catch (TaskFailedException ex)
            {
                HandleError(nameof(DeleteRecordingAsync),
                    $"Failed executing DeleteRecording:{Environment.NewLine}{ex}", DisplayError.DeletionFailed,
                    DisplayMessageType.Toast);
            }
            catch (Exception ex)
            {
                HandleError(nameof(DeleteRecordingAsync),
                    $"Error during DeleteRecording:{Environment.NewLine}{ex}", DisplayError.DeletionFailed,
                    DisplayMessageType.Toast);
            }
            PostRecordingLoadingState(false);
        }

        /// <summary>
        /// Detaches listeners from the previous channel before replacing it, so the old channel
        /// stops calling OnPropertyChanged. The visibility lookup starts before the new listeners
        /// are hooked and is awaited afterwards, so the two overlap. The channel is posted under
        /// the requested contentId, which becomes _CurrentChannelId. UpdateChannelContext then runs
        /// without being awaited to fill in a missing current airing.
        /// </summary>
        protected virtual async Task<IChannel> LoadMetaData(string contentId, CancellationToken? cancellationToken = default)
        {
            UnHookChannelUpdateListener(_CurrentIChannel);

            IChannel channel = await LoadChannel(contentId).ConfigureAwait(false);
            _CurrentIChannel = channel;

            Task<ProgramMetadataVisibility> loadAiringProgramMetadataVisibilityTask = LoadAiringProgramMetadataVisibility(channel?.CurrentAiring);
            HookupChannelUpdateListener(channel);

            ProgramMetadataVisibility programMetadataVisibility = await loadAiringProgramMetadataVisibilityTask.ConfigureAwait(false);
            // ShowStream decides the outcome: null reports a data-access error, false a parental
            // block, and true changes nothing.
            HandleStreamVisibility(programMetadataVisibility?.ShowStream, "LoadMetaData", "GetChannel");

            PostChannel(channel, contentId, programMetadataVisibility);

            UpdateChannelContext();

            return channel;
        }

        /// <summary>
        /// Unschedules the series of the current airing, refreshes and clears the loading
        /// indicator; each failure type also clears it and shows a dialog, so callers need not
        /// reset it.
        /// </summary>
        private async Task RemoveSeries()
        {
            try
            {
                await _UnscheduleSeries.Execute(_CurrentIChannel?.CurrentAiring).ConfigureAwait(false);

                await RefreshAiringAsync().ConfigureAwait(false);

                PostRecordingLoadingState(false);
            }
            catch (CannotExecuteException ex)
            {
                PostRecordingLoadingState(false);
                HandleError("CancelSeriesRecording", $"Can't execute scheduleRecordingForUserCommand:{Environment.NewLine}{ex}",
                    DisplayError.General, DisplayMessageType.Dialog);
            }
            catch (TaskFailedException ex)
            {
                PostRecordingLoadingState(false);
                HandleError("UnscheduleSeriesRecording", $"Failed executing scheduleRecordingForUserCommand:{Environment.NewLine}{ex}", DisplayError.General,
                    DisplayMessageType.Dialog);
            }
            catch (Exception ex)
            {
                PostRecordingLoadingState(false);
                HandleError("UnscheduleSeriesRecording", $"Error during cancelSeriesDetailCommand:{Environment.NewLine}{ex}",
                    DisplayError.General, DisplayMessageType.Dialog);
            }
        }

        /// <summary>
        /// Does nothing when no airing is loaded. Otherwise it reloads the channel by
        /// _CurrentChannelId with the current time context, fetches the program visibility again
        /// and posts the result. Failures are logged, and shown full screen only when
        /// shouldShowError is true; every caller here uses the default false.
        /// </summary>
        private async Task RefreshAiringAsync(bool shouldShowError = false)
        {
            if (_CurrentIChannel?.CurrentAiring == null)
                return;

            try
            {
                _CurrentIChannel.SetCurrentTimeContext(_CurrentTimeContext);
                IChannel channel = await LoadChannel(_CurrentChannelId).ConfigureAwait(false);

                ProgramMetadataVisibility programMetadataVisibility = await LoadAiringProgramMetadataVisibility(channel?.CurrentAiring).ConfigureAwait(false);
                PostChannel(channel, _CurrentChannelId, programMetadataVisibility);
            }
            catch (Exception ex)
            {
                ExceptionReportingService.LogException(ex, ScreenName, "RefreshAiring", ReportingOrigin.UserInterface);
                if (shouldShowError)
                {
                    HandleError(nameof(RefreshAiringAsync), $"Failed to refresh Airing:{Environment.NewLine}{ex}", DisplayError.General,
                        DisplayMessageType.FullScreen);
                }
            }
        }

        /// <summary>
        /// The one place where the current channel and its id are stored together, just before the
        /// view is told.
        /// </summary>
        private void PostChannel(IChannel channel, string contentId, ProgramMetadataVisibility programMetadataVisibility)
        {
            _CurrentIChannel = channel;
            _CurrentChannelId = contentId;
            PlayerViewInteractor?.OnChannelLoaded(channel, programMetadataVisibility);
        }
    }
}
