/*
 * Base class for player commands that announce a request on the bus before carrying it out.
 * Execute awaits the subclass's PublishEvent, then awaits ExecuteCommand and returns that result.
 * The interface members are implemented explicitly and forward to the protected methods, so
 * outside code reaches them only through the interfaces. Execute does not call CanExecute itself,
 * so callers must check it first.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.PublishSubscribePattern.TaskBased;

namespace Bellelin.TV.Application.Commands
{
    public abstract class EventFirstSendingCommand<TContext, TResult> : IContextualCommand<TContext, TResult>, IExecutionCapable<TContext>
    {
        protected virtual IPublisher EventBus { get; }

        public EventFirstSendingCommand(IPublisher eventBus)
        {
            // A null bus is rejected here, so subclasses can use EventBus without checking it.
            EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
        }

        protected virtual async Task<TResult> Execute(TContext parameter, CancellationToken? cancellationToken)
        {
            // If publishing throws, the exception propagates and the command itself never runs.
            await PublishEvent(parameter, cancellationToken).ConfigureAwait(false);

            return await ExecuteCommand(parameter, cancellationToken).ConfigureAwait(false);
        }

        protected abstract bool CanExecute(TContext parameter);

        protected abstract Task PublishEvent(TContext context, CancellationToken? cancellationToken);

        protected abstract Task<TResult> ExecuteCommand(TContext parameter, CancellationToken? cancellationToken);

        bool IExecutionCapable<TContext>.CanExecute(TContext context)
        {
            return CanExecute(context);
        }

        Task<TResult> IContextualCommand<TContext, TResult>.Execute(TContext context, CancellationToken? token)
        {
            return Execute(context, token);
        }
    }
}
