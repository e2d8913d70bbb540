using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.CommandPattern.TaskBased
{
    /// <summary>
    /// Represents a <see cref="IContextualCommand{TContext}"/> that performs operations based around delegates.
    /// </summary>
    /// <typeparam name="TContext">The <see cref="Type"/> of context being consumed.</typeparam>
    public class DelegateOrientedContextualCommand<TContext> : BaseContextualCommand<TContext>
    {
        #region Fields

        /// <summary>
        /// Held for the life of the command; the constructor guarantees it is never null, so
        /// Execute needs no null check.
        /// </summary>
        private readonly Func<TContext, CancellationToken?, Task> _ExecuteDelegate;

        #endregion

        #region Constructors

        /// <summary>
        /// Initialize a new instance of the <see cref="DelegateOrientedContextualCommand{TContext}"/> class.
        /// </summary>
        /// <param name="executeDelegate">The delegate responsible for executing the command.</param>
        public DelegateOrientedContextualCommand(Func<TContext, CancellationToken?, Task> executeDelegate)
        {
            // Rejecting null here makes a missing delegate fail at construction rather than on the
            // first Execute call.
            _ExecuteDelegate = executeDelegate ?? throw new ArgumentNullException(nameof(executeDelegate));
        }

        #endregion

        #region Methods

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="context">An <typeparamref name="TContext"/> object that encapsulates data needed throughout the operation.</param>
        /// <param name="cancellationToken">The token belonging to the operation.</param>
        /// <returns>A <see cref="Task"/> that represents the operation.</returns>
        protected override Task Execute(TContext context, CancellationToken? cancellationToken)
        {
            // The delegate's task is returned as is, so its faults and cancellation reach the
            // caller unchanged. A null task from the delegate is also passed straight through.
            return _ExecuteDelegate.Invoke(context, cancellationToken);
        }

        #endregion
    }

    /// <summary>
    /// Represents a <see cref="IContextualCommand{TContext, TResult}"/> that performs operations based around delegates.
    /// </summary>
    /// <typeparam name="TContext">The <see cref="Type"/> of context being consumed.</typeparam>
    /// <typeparam name="TResult">The return <see cref="Type"/> that the command operation should return.</typeparam>
    public class DelegateOrientedContextualCommand<TContext, TResult> : BaseContextualCommand<TContext, TResult>
    {
        #region Fields

        /// <summary>
        /// Same rule as the non-generic form: set once in the constructor and never null
        /// afterwards.
        /// </summary>
        private readonly Func<TContext, CancellationToken?, Task<TResult>> _ExecuteDelegate;

        #endregion

        #region Constructors

        /// <summary>
        /// Initialize a new instance of the <see cref="DelegateOrientedContextualCommand{TContext, TResult}"/> class.
        /// </summary>
        /// <param name="executeDelegate">The delegate responsible for executing the command.</param>
        public DelegateOrientedContextualCommand(Func<TContext, CancellationToken?, Task<TResult>> executeDelegate)
        {
            // Failing fast here keeps the error close to where the command is built.
            _ExecuteDelegate = executeDelegate ?? throw new ArgumentNullException(nameof(executeDelegate));
        }

        #endregion

        #region Methods

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="context">An <typeparamref name="TContext"/> object that encapsulates data needed throughout the operation.</param>
        /// <param name="cancellationToken">The token belonging to the operation.</param>
        /// <returns>A <see cref="Task{TResult}"/> that represents the operation.</returns>
        protected override Task<TResult> Execute(TContext context, CancellationToken? cancellationToken)
        {
            // Nothing is awaited or wrapped, so the result, exceptions and cancellation all come
            // from the delegate's own task.
            return _ExecuteDelegate.Invoke(context, cancellationToken);
        }

        #endregion
    }
}
