/*
 * Pauses the player after publishing a Pause control event, relying on the base class to publish
 * first and then run the command.
 */
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Player.API;
using Bellelin.TV.Messages;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    public class PausePlayingCommand : EventFirstSendingCommand<PausePlayingCommandOptions, IResult>
    {
        public PausePlayingCommand(IPublisher eventBus) : base(eventBus)
        {
        }

        protected override bool CanExecute(PausePlayingCommandOptions parameter)
        {
            // Only Player is checked. A null options object throws a NullReferenceException here
            // instead of returning false.
            return parameter.Player != null;
        }

        protected override Task<IResult> ExecuteCommand(PausePlayingCommandOptions parameter, CancellationToken? cancellationToken)
        {
            return parameter.Player.Pause();
        }

        protected override Task PublishEvent(PausePlayingCommandOptions context, CancellationToken? cancellationToken)
        {
            // The event carries only the action. It holds no player and no position.
            return EventBus.Publish(
                new UserRequestsPlayerControlContext
                {
                    Action = PlayerControlAction.Pause
                },
                cancellationToken);
        }
    }
}
