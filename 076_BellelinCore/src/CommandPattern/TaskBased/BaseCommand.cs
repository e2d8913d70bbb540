/*
 * Adapts the four task-based command interfaces to abstract bases: each explicit interface Execute
 * forwards its context and nullable token unchanged to a protected abstract Execute, so subclasses
 * implement only that method and callers reach it only through the interface.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.CommandPattern.TaskBased
{
    public abstract class BaseCommand : ICommand
    {
        /// <summary>
        /// The explicit implementation keeps Execute off the class's public surface, and a null
        /// token is passed on as null rather than replaced.
        /// </summary>
        Task ICommand.Execute(CancellationToken? cancellationToken)
        {
            return Execute(cancellationToken);
        }

        protected abstract Task Execute(CancellationToken? cancellationToken);
    }

    public abstract class BaseCommand<TResult> : ICommand<TResult>
    {
        Task<TResult> ICommand<TResult>.Execute(CancellationToken? cancellationToken)
        {
            return Execute(cancellationToken);
        }

        protected abstract Task<TResult> Execute(CancellationToken? cancellationToken);
    }

    public abstract class BaseContextualCommand<TContext> : IContextualCommand<TContext>
    {
        Task IContextualCommand<TContext>.Execute(TContext context, CancellationToken? cancellationToken)
        {
            return Execute(context, cancellationToken);
        }

        protected abstract Task Execute(TContext context, CancellationToken? cancellationToken);
    }

    public abstract class BaseContextualCommand<TContext, TResult> : IContextualCommand<TContext, TResult>
    {
        Task<TResult> IContextualCommand<TContext, TResult>.Execute(TContext context, CancellationToken? cancellationToken)
        {
            return Execute(context, cancellationToken);
        }

        protected abstract Task<TResult> Execute(TContext context, CancellationToken? cancellationToken);
    }
}
