/*
 * Moves playback backward by the offset in the options. It first publishes a SeekBackward control
 * event carrying the same offset, following the base class's publish-then-run order.
 */
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Player.API;
using Bellelin.TV.Messages;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    public class SeekBackwardPlayingPositionCommand : EventFirstSendingCommand<SeekBackwardPlayingPositionCommandOptions, IResult>
    {
        public SeekBackwardPlayingPositionCommand(IPublisher eventBus) : base(eventBus)
        {
        }

        protected override bool CanExecute(SeekBackwardPlayingPositionCommandOptions parameter)
        {
            // Only Player is checked. A null options object throws a NullReferenceException here
            // instead of returning false.
            return parameter.Player != null;
        }

        protected override Task<IResult> ExecuteCommand(SeekBackwardPlayingPositionCommandOptions parameter, CancellationToken? cancellationToken)
        {
            // The offset is passed to the player unchanged. The shown code does not check its sign
            // or range.
            return parameter.Player.SeekBackward(parameter.Position);
        }

        protected override Task PublishEvent(SeekBackwardPlayingPositionCommandOptions context, CancellationToken? cancellationToken)
        {
            // The event repeats the offset that the player receives, so listeners see the same
            // value.
            return EventBus.Publish(
                new UserRequestsPlayerControlContext
                {
                    Action = PlayerControlAction.SeekBackward,
                    Position = context.Position
                },
                cancellationToken);
        }
    }
}
