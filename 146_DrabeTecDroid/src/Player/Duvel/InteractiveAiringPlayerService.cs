/*
 * Adds scrubbing to the base airing player service and otherwise behaves like it: construction
 * forwards every dependency unchanged, and the only other override is the service name. A scrub
 * reads the current position once from the UI player's observable and compares it with the target.
 * Backward moves go through the base seek-backward path with the gap as a relative amount, and
 * Loading is reported to the listener when that seek returns true. Forward moves set the absolute
 * position on the UI player directly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.Interfaces;
using DrabeTec.Droid.Player.Duvel.Interfaces.Services;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.Conversion;
using Bellelin.Player.API;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.DomainModel;
using Bellelin.TV.NetworkInformation;
using System.Reactive.Linq;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;

namespace DrabeTec.Droid.Player.Duvel
{
    public class InteractiveAiringPlayerService<TUIPlayer> : AiringPlayerService<TUIPlayer>, IInteractiveAiringPlayerService<TUIPlayer>
        where TUIPlayer : class
    {
        private const string _ServiceNameString = "InteractiveAiringPlayerService";

        /// <summary>
        /// Every argument goes to the base unchanged; this type adds no state of its own.
        /// </summary>
        public InteractiveAiringPlayerService(
            IPlayer player,
            IExecutionCapable<PlayAiringCommandOptions> playCommandExecutionCapable,
            Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayAiringCommandOptions, IResult> playCommand,
            IConverter<IAiring, IPlayableItem> airingToPlayableItemConverter,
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
            IPlayerEventReporter playerEventReporter)
            : base(
                player,
                playCommandExecutionCapable,
                playCommand,
                airingToPlayableItemConverter,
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
                playerEventReporter)
        { }

        protected override string ServiceName => _ServiceNameString;

        protected override async Task OnScrubbedTo(TimeSpan position, CancellationToken? token = null)
        {
            // Only the first value MediaPosition produces is used; if the observable completes
            // empty the result is TimeSpan.Zero, so any target is handled as a forward move.
            var currentPosition = await UIPlayer.MediaPosition.FirstOrDefaultAsync();
            // Duration makes the gap non-negative: at 10:00, scrubbing to 4:00 gives 6:00, and
            // that amount is handed to the backward seek.
            var diff = (currentPosition - position).Duration();

            // A target equal to the current position falls to the SetPosition branch.
            if (currentPosition > position)
            {
                // Loading is reported only when OnSeekBackward returns true; when it returns false
                // the listener's state is left as it was.
                if (await OnSeekBackward(diff).ConfigureAwait(false))
                {
                    PlayerServiceEventListener?.OnNewPlayerState(UIPlayerState.Loading);
                }
            }
            else
            {
                // A forward move, e.g. from 10:00 to 12:00, sets the absolute target on the UI
                // player and raises no state change here.
                await UIPlayer.SetPosition(position).ConfigureAwait(false);
            }
        }
    }
}
