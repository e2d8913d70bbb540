/*
 * Maps two interface contracts onto a pair of protected abstract hooks. The explicit interface
 * CanExecute and the task-returning Execute forward straight to CanExecute and Execute here.
 * Subclasses supply only those two methods, and callers reach them only through the interfaces.
 */
using Bellelin.Core.CommandPattern.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    public abstract class BaseContextualCommand<TContext, TResult> : IContextualCommand<TContext, TResult>, Bellelin.Core.CommandPattern.IExecutionCapable<TContext>
    {
        #region Methods

        protected abstract bool CanExecute(TContext context);
        /// <summary>
        /// The token is nullable and is passed through as given, so implementations must cope with
        /// null.
        /// </summary>
        protected abstract Task<TResult> Execute(TContext context, Nullable<CancellationToken> token);

        bool Bellelin.Core.CommandPattern.IExecutionCapable<TContext>.CanExecute(TContext context)
        {
            return CanExecute(context);
        }

        Task<TResult> IContextualCommand<TContext, TResult>.Execute(TContext context, Nullable<CancellationToken> token)
        {
            return Execute(context, token);
        }

        #endregion // Methods
    }
}
