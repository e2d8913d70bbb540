/*
 * Resumes a paused player after publishing a Resume control event, using the base class's
 * publish-then-run order.
 */
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Player.API;
using Bellelin.TV.Messages;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    public class ResumePlayingCommand : EventFirstSendingCommand<ResumePlayingCommandOptions, IResult>
    {
        public ResumePlayingCommand(IPublisher eventBus) : base(eventBus)
        {
        }

        protected override bool CanExecute(ResumePlayingCommandOptions parameter)
        {
            // Only Player is checked. A null options object throws a NullReferenceException here
            // instead of returning false.
            return parameter.Player != null;
        }

        protected override Task<IResult> ExecuteCommand(ResumePlayingCommandOptions parameter, CancellationToken? cancellationToken)
        {
            return parameter.Player.Resume();
        }

        protected override Task PublishEvent(ResumePlayingCommandOptions context, CancellationToken? cancellationToken)
        {
            // The event carries only the action. It holds no player and no position.
            return EventBus.Publish(
                new UserRequestsPlayerControlContext
                {
                    Action = PlayerControlAction.Resume
                },
                cancellationToken);
        }
    }
}
