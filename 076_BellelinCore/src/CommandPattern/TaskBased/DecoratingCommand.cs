/*
 * Provides pass-through decorators for the four task-based command shapes. Each takes the wrapped
 * command in its constructor and rejects null. By default Execute forwards the same context and
 * token straight to the wrapped command and returns its task. Subclasses override Execute to add
 * work around a call to the base, and the wrapped command is also exposed through IDecorator's
 * DecoratedObject.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.CommandPattern.TaskBased
{
    public abstract class DecoratingCommand : BaseCommand, DecoratorPattern.IDecorator<ICommand>
    {
        public DecoratingCommand(ICommand commandToDecorate)
        {
            // A null command throws ArgumentNullException, so Execute and DecoratedObject can rely
            // on a non-null target unless a subclass overrides DecoratedCommand.
            DecoratedCommand = commandToDecorate ?? throw new ArgumentNullException(nameof(commandToDecorate));
        }

        /// <summary>
        /// Virtual, so a subclass may redirect both Execute and DecoratedObject to another command,
        /// because both read this getter on every call.
        /// </summary>
        protected virtual ICommand DecoratedCommand { get; }

        /// <summary>
        /// Returns the inner task as is, without awaiting it, so its result, fault or cancellation
        /// reaches the caller directly.
        /// </summary>
        protected override Task Execute(CancellationToken? cancellationToken)
        {
            return DecoratedCommand.Execute(cancellationToken);
        }

        /// <summary>
        /// Reads through the virtual property rather than a stored field, so an override of
        /// DecoratedCommand is also what IDecorator users see.
        /// </summary>
        ICommand DecoratorPattern.IDecorator<ICommand>.DecoratedObject => DecoratedCommand;
    }

    public abstract class DecoratingCommand<TResult> : BaseCommand<TResult>, DecoratorPattern.IDecorator<ICommand<TResult>>
    {
        public DecoratingCommand(ICommand<TResult> commandToDecorate)
        {
            DecoratedCommand = commandToDecorate ?? throw new ArgumentNullException(nameof(commandToDecorate));
        }

        protected virtual ICommand<TResult> DecoratedCommand { get; }

        protected override Task<TResult> Execute(CancellationToken? cancellationToken)
        {
            return DecoratedCommand.Execute(cancellationToken);
        }

        ICommand<TResult> DecoratorPattern.IDecorator<ICommand<TResult>>.DecoratedObject => DecoratedCommand;
    }

    public abstract class DecoratingContextualCommand<TContext> : BaseContextualCommand<TContext>, DecoratorPattern.IDecorator<IContextualCommand<TContext>>
    {
        public DecoratingContextualCommand(IContextualCommand<TContext> commandToDecorate)
        {
            DecoratedCommand = commandToDecorate ?? throw new ArgumentNullException(nameof(commandToDecorate));
        }

        protected override Task Execute(TContext context, CancellationToken? cancellationToken)
        {
            return DecoratedCommand.Execute(context, cancellationToken);
        }

        protected virtual IContextualCommand<TContext> DecoratedCommand { get; }

        IContextualCommand<TContext> DecoratorPattern.IDecorator<IContextualCommand<TContext>>.DecoratedObject => DecoratedCommand;
    }

    public abstract class DecoratingContextualCommand<TContext, TResult> : BaseContextualCommand<TContext, TResult>, DecoratorPattern.IDecorator<IContextualCommand<TContext, TResult>>
    {
        public DecoratingContextualCommand(IContextualCommand<TContext, TResult> commandToDecorate)
        {
            DecoratedCommand = commandToDecorate ?? throw new ArgumentNullException(nameof(commandToDecorate));
        }

        protected override Task<TResult> Execute(TContext context, CancellationToken? cancellationToken)
        {
            return DecoratedCommand.Execute(context, cancellationToken);
        }

        protected virtual IContextualCommand<TContext, TResult> DecoratedCommand { get; }

        IContextualCommand<TContext, TResult> DecoratorPattern.IDecorator<IContextualCommand<TContext, TResult>>.DecoratedObject => DecoratedCommand;
    }
}
