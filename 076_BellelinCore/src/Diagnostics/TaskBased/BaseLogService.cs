using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Diagnostics.TaskBased
{
    /// <summary>
    /// General purpose implementation of an <see cref="ILogService{TContext}"/>.
    /// </summary>
    public abstract class BaseLogService<TContext> : ILogService<TContext>
    {
        /// <summary>
        /// Logs the specified message asynchronously.
        /// </summary>
        /// <param name="context">The context.</param>
        protected abstract Task Log(TContext context, CancellationToken? cancellationToken);


        #region Delegate implementations
        /// <summary>
        /// Implementation of the <see cref="ILogService{TContext}.Log(TContext, CancellationToken?)"/> delegate
        /// </summary>
        Task ILogService<TContext>.Log(TContext context, CancellationToken? cancellationToken)
        {
            // Explicit interface members cannot be overridden, so the call is routed to the
            // abstract protected Log that derived classes supply.
            return this.Log(context, cancellationToken);
        }
        #endregion


    }
}
