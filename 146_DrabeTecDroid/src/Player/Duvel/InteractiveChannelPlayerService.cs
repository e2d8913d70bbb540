/*
 * Adds scrubbing to the base channel player service; construction forwards every dependency,
 * including the time service and interval clock, unchanged. A scrub target is compared with the
 * time elapsed since the channel's current airing started, and targets beyond it are ignored.
 * Within that range, backward moves go through the seek-backward path and forward moves set the UI
 * player's position directly. A successful backward seek made while live reports Loading, leaves
 * live mode and refreshes channel data, with IsSeeking set for the whole move.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.Interfaces;
using DrabeTec.Droid.Player.Duvel.Interfaces.Services;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.Conversion;
using Bellelin.Core.Time;
using Bellelin.TV.Application.Player;
using Bellelin.Player.API;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.DomainModel;
using Bellelin.TV.NetworkInformation;
using DrabeTec.Droid.Services.Cast;
using System.Reactive.Linq;
using Bellelin.TV.DrabeTec.ViewModels.Implementation;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;

namespace DrabeTec.Droid.Player.Duvel
{
    public class InteractiveChannelPlayerService<TUIPlayer> : ChannelPlayerService<TUIPlayer>, IInteractiveChannelPlayerService<TUIPlayer>
    {
        private const string _ServiceNameString = "InteractiveChannelPlayerService";

        public InteractiveChannelPlayerService(
            IPlayer player,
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
            IntervalClock intervalClock)
            : base(
                player,
                playCommandExecutionCapable,
                playCommand,
                channelToPlayableItemConverter,
                exceptionReportingService,
                pausePlayingCommand,
                pausePlayingExecutionCapable,
                stopPlayingCommand,
                stopPlayingExecutionCapable,
                resumePlayingCommand,
                resumePlayingExecutionCapable,
                seekForwardPlayingPositionCommand,
                seekForwardPlayingPositionExecutionCapable,
                seekBackwardPlayingPositionCommand,
                seekBackwardPlayingPositionExecutionCapable,
                castService,
                networkInformationReadOnlyProvider,
                playerEventReporter,
                timeService,
                intervalClock)
        { }

        protected override string ServiceName => _ServiceNameString;

        protected override async Task OnScrubbedTo(TimeSpan position, CancellationToken? token = null)
        {
            // Hard cast: a PlayableItem of any other type throws InvalidCastException here, before
            // any seek starts.
            var channelPlayable = (DomainModelPlayableItem<IChannel>)PlayableItem;
            // Despite its name, this holds the time elapsed since the current airing began,
            // measured from DateTime.Now; for an airing that started 30 minutes ago it is 30:00,
            // the furthest point a scrub can reach.
            var currentAiringStart = (DateTime.Now - channelPlayable.DecoratedObject.CurrentAiring.Start);

            // Targets past that point, such as 35:00 in the example, are dropped with no seek and
            // no state change.
            if (position <= currentAiringStart)
            {
                // While live, the player is taken to sit at the live edge, so the elapsed time
                // stands in for the position; otherwise the first value from MediaPosition is
                // used.
                var currentPosition = IsPlayingLive ? currentAiringStart : await UIPlayer.MediaPosition.FirstOrDefaultAsync();
                // Scrubbing from live at 30:00 back to 20:00 gives a gap of 10:00 for the backward
                // seek.
                var diff = (currentPosition - position).Duration();
                // IsSeeking stays true across the awaits below so other code can tell the seek is
                // in progress; it is reset even when the seek or SetPosition throws.
                IsSeeking = true;
                try
                {
                    if (currentPosition > position)
                    {
                        // IsPlayingLive is read after the await; a successful backward seek from a
                        // position that is already not live makes none of the state changes below.
                        if (await OnSeekBackward(diff).ConfigureAwait(false) && IsPlayingLive)
                        {
                            PlayerServiceEventListener?.OnNewPlayerState(UIPlayerState.Loading);
                            // IsPlayingLive is cleared before NotifyUpdatedChannelData runs, so
                            // anything it reads sees the non-live state; the next scrub then takes
                            // its position from MediaPosition instead of the elapsed time.
                            IsPlayingLive = false;
                            NotifyUpdatedChannelData();
                        }
                    }
                    else
                    {
                        // A forward move within range, e.g. from 15:00 to 20:00 while not live, is
                        // applied directly and leaves IsPlayingLive unchanged.
                        await UIPlayer.SetPosition(position).ConfigureAwait(false);
                    }
                }
                finally
                {
                    IsSeeking = false;
                }
            }

        }
    }
}
