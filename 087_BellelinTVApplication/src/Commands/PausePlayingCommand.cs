/*
 * Pauses a player after announcing the request. The inherited flow first publishes a pause control
 * event, then calls Pause on the supplied player and returns that result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Player.API;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.Core;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Messages;

namespace Bellelin.TV.Application.Commands
{
	public class PausePlayingCommandOptions
	{
		public IPauseControllable Player { get; set; }
	}

	public class PausePlayingCommand : EventFirstSendingCommand<PausePlayingCommandOptions, IResult>
	{
		public PausePlayingCommand(IPublisher eventBus) : base(eventBus)
		{
		}

		protected override Boolean CanExecute(PausePlayingCommandOptions parameter)
		{
			// Null options or a missing player make the command non-executable. ExecuteCommand
			// relies on this and dereferences Player without checking.
			return parameter?.Player is not null;
		}

		protected override Task<IResult> ExecuteCommand(PausePlayingCommandOptions parameter, CancellationToken? cancellationToken)
		{
			return parameter.Player.Pause();
		}

		protected override Task PublishEvent(PausePlayingCommandOptions context, CancellationToken? cancellationToken)
		{
			// The event carries only the Pause action. The options context is not included.
			return this.EventBus.Publish(new UserRequestsPlayerControlContext { Action = PlayerControlAction.Pause }, cancellationToken);
		}
	}
}
