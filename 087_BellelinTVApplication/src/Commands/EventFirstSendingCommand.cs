/*
 * Base for contextual commands that publish an event on the injected bus before doing their work.
 * Subclasses supply PublishEvent and ExecuteCommand, and Execute awaits them in that order with
 * the same parameter and token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;

namespace Bellelin.TV.Application.Commands
{
	public abstract class EventFirstSendingCommand<TContext, TResult> : BaseContextualCommand<TContext, TResult>
	{
		public EventFirstSendingCommand(IPublisher eventBus) : base()
		{
			this.EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
		}

		protected virtual IPublisher EventBus { get; }

		protected abstract Task PublishEvent(TContext context, CancellationToken? cancellationToken);

		protected abstract Task<TResult> ExecuteCommand(TContext parameter, CancellationToken? cancellationToken);

		/// <summary>
		/// If publishing throws, ExecuteCommand never runs. Otherwise the result of ExecuteCommand
		/// is returned unchanged.
		/// </summary>
		protected override async Task<TResult> Execute(TContext parameter, CancellationToken? cancellationToken)
		{
			await this.PublishEvent(parameter, cancellationToken).ConfigureAwait(false);
			var result = await this.ExecuteCommand(parameter, cancellationToken).ConfigureAwait(false);
			return result;
		}
	}
}
