/*
 * Seeks a player forward using the options' Position value. It also publishes a
 * UserRequestsPlayerControlContext with the SeekForward action and that same Position on the event
 * bus.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Player.API;
using IResult = Bellelin.Player.API.IResult;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Messages;

namespace Bellelin.TV.Application.Commands
{
    public class SeekForwardPlayingPositionCommandOptions
    {
        public IMediaSeekControllable Player { get; set; }

        /// <summary>
        /// Passed unchanged both to SeekForward and into the published message.
        /// </summary>
        public TimeSpan Position { get; set; }
    }

    public class SeekForwardPlayingPositionCommand : EventFirstSendingCommand<SeekForwardPlayingPositionCommandOptions, IResult>
    {
        public SeekForwardPlayingPositionCommand(IPublisher eventBus) : base(eventBus)
        {
        }

        protected override bool CanExecute(SeekForwardPlayingPositionCommandOptions parameter)
        {
            // Only a non-null player is checked; any Position, including zero, is accepted.
            return parameter?.Player != null;
        }

        protected override Task<IResult> ExecuteCommand(SeekForwardPlayingPositionCommandOptions parameter, CancellationToken? cancellationToken)
        {
            // The player's seek result is returned as the command result without inspection.
            return parameter.Player.SeekForward(parameter.Position);
        }

        protected override Task PublishEvent(SeekForwardPlayingPositionCommandOptions context, CancellationToken? cancellationToken)
        {
            return EventBus.Publish(new UserRequestsPlayerControlContext { Action = PlayerControlAction.SeekForward, Position = context.Position });
        }
    }
}
