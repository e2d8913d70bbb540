/*
 * Moves playback forward by the offset in the options. It first publishes a SeekForward control
 * event carrying the same offset, using the base class's publish-then-run order.
 */
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Player.API;
using Bellelin.TV.Messages;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    public class SeekForwardPlayingPositionCommand : EventFirstSendingCommand<SeekForwardPlayingPositionCommandOptions, IResult>
    {
        public SeekForwardPlayingPositionCommand(IPublisher eventBus) : base(eventBus)
        {
        }

        protected override bool CanExecute(SeekForwardPlayingPositionCommandOptions parameter)
        {
            // Only Player is checked. A null options object throws a NullReferenceException here
            // instead of returning false.
            return parameter.Player != null;
        }

        protected override Task<IResult> ExecuteCommand(SeekForwardPlayingPositionCommandOptions parameter, CancellationToken? cancellationToken)
        {
            // The offset is handed to the player as given. The shown code does not check its
            // range.
            return parameter.Player.SeekForward(parameter.Position);
        }

        protected override Task PublishEvent(SeekForwardPlayingPositionCommandOptions context, CancellationToken? cancellationToken)
        {
            // The event repeats the offset that the player receives.
            return EventBus.Publish(
                new UserRequestsPlayerControlContext
                {
                    Action = PlayerControlAction.SeekForward,
                    Position = context.Position
                });
        }
    }
}
