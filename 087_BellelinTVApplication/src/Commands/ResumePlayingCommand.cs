/*
 * Resumes a paused player through IPauseControllable.Resume and publishes a
 * UserRequestsPlayerControlContext with the Resume action on the event bus. The base command
 * receives that bus and decides how the two steps are combined.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Player.API;
using IResult = Bellelin.Player.API.IResult;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Messages;

namespace Bellelin.TV.Application.Commands
{
    public class ResumePlayingCommandOptions
    {
        public IPauseControllable Player { get; set; }
    }

    public class ResumePlayingCommand : EventFirstSendingCommand<ResumePlayingCommandOptions, IResult>
    {
        public ResumePlayingCommand(IPublisher eventBus) : base(eventBus)
        {
        }

        /// <summary>
        /// A null options object or a missing player makes the command non-executable.
        /// </summary>
        protected override bool CanExecute(ResumePlayingCommandOptions parameter)
        {
            return parameter?.Player != null;
        }

        protected override Task<IResult> ExecuteCommand(ResumePlayingCommandOptions parameter, CancellationToken? cancellationToken)
        {
            return parameter.Player.Resume();
        }

        protected override Task PublishEvent(ResumePlayingCommandOptions context, CancellationToken? cancellationToken)
        {
            // The message carries only the action; no position is set for a resume.
            return EventBus.Publish(new UserRequestsPlayerControlContext { Action = PlayerControlAction.Resume }, cancellationToken);
        }
    }
}
