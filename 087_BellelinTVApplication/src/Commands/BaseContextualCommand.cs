/*
 * Provides a base for commands that take a context value, plus a decorator built on it. As in the
 * context-free bases, every interface entry point funnels into a context check followed by the
 * abstract Execute. The Core ICommand form takes no token and passes CancellationToken.None. The
 * decorator fills both abstract members by forwarding, the check to one wrapped object and the
 * work to another, so a caller can pair any availability rule with any command implementation.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern.TaskBased;

namespace Bellelin.TV.Application.Commands
{
    public abstract class BaseContextualCommand<TContext, TResult> : IContextualCommand<TContext, TResult>, global::Bellelin.Core.CommandPattern.IExecutionCapable<TContext>, global::Bellelin.Core.Commands.ICommand<TContext, Task<TResult>>
    {
        protected abstract bool CanExecute(TContext context);

        protected abstract Task<TResult> Execute(TContext context, CancellationToken? token);

        bool global::Bellelin.Core.CommandPattern.IExecutionCapable<TContext>.CanExecute(TContext context)
        {
            return CanExecute(context);
        }

        Task<TResult> IContextualCommand<TContext, TResult>.Execute(TContext context, CancellationToken? token)
        {
            return VerifyAndExecute(context, token);
        }

        /// <summary>
        /// Throws synchronously when the check fails; the message embeds the context through its
        /// ToString, and a null context prints as nothing after the colon.
        /// </summary>
        protected virtual Task<TResult> VerifyAndExecute(TContext context, CancellationToken? cancellationToken)
        {
            if (!CanExecute(context))
            {
                throw new InvalidOperationException($"Can't execute with context: {context}");
            }

            return Execute(context, cancellationToken);
        }

        bool global::Bellelin.Core.Commands.ICommand<TContext, Task<TResult>>.CanExecute(TContext parameter)
        {
            return CanExecute(parameter);
        }

        Task<TResult> global::Bellelin.Core.Commands.ICommand<TContext, Task<TResult>>.Execute(TContext parameter)
        {
            return VerifyAndExecute(parameter, CancellationToken.None);
        }
    }

    public abstract class BaseContextualCommandDecorator<TContext, TResult> : BaseContextualCommand<TContext, TResult>, global::Bellelin.Core.DecoratorPattern.IDecorator<IContextualCommand<TContext, TResult>>, global::Bellelin.Core.DecoratorPattern.IDecorator<global::Bellelin.Core.CommandPattern.IExecutionCapable<TContext>>
    {
        protected virtual global::Bellelin.Core.CommandPattern.IExecutionCapable<TContext> DecoratedExecutionCapable { get; }

        protected virtual IContextualCommand<TContext, TResult> DecoratedCommand { get; }

        global::Bellelin.Core.CommandPattern.IExecutionCapable<TContext> global::Bellelin.Core.DecoratorPattern.IDecorator<global::Bellelin.Core.CommandPattern.IExecutionCapable<TContext>>.DecoratedObject => DecoratedExecutionCapable;

        IContextualCommand<TContext, TResult> global::Bellelin.Core.DecoratorPattern.IDecorator<IContextualCommand<TContext, TResult>>.DecoratedObject => DecoratedCommand;

        /// <summary>
        /// Both targets are required; they may be the same object when one instance both decides
        /// and executes.
        /// </summary>
        public BaseContextualCommandDecorator(global::Bellelin.Core.CommandPattern.IExecutionCapable<TContext> decoratedExecutionCapable, IContextualCommand<TContext, TResult> decoratedCommand)
        {
            DecoratedExecutionCapable = decoratedExecutionCapable ?? throw new ArgumentNullException(nameof(decoratedExecutionCapable));
            DecoratedCommand = decoratedCommand ?? throw new ArgumentNullException(nameof(decoratedCommand));
        }

        protected override bool CanExecute(TContext context)
        {
            return DecoratedExecutionCapable.CanExecute(context);
        }

        /// <summary>
        /// When the wrapped command derives from BaseContextualCommand, its explicit Execute runs
        /// its own VerifyAndExecute, so its own check runs again after this decorator's check has
        /// passed; either check failing throws InvalidOperationException.
        /// </summary>
        protected override Task<TResult> Execute(TContext context, CancellationToken? token)
        {
            return DecoratedCommand.Execute(context, token);
        }
    }
}
