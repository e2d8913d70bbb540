using Bellelin.Core.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Diagnostics.TaskBased
{
    /// <summary>
    /// Adapts a synchronous log service object for use as an asynchronous <see cref="ILogService{TContext}"/> object. The adaptor performs the
    /// synchronous calls directly, allowing an easy upgrade to async log services when designing new applications.
    /// </summary>
    public class SyncToAsyncLogServiceAdapter<TContext> : ILogService<TContext>
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="SyncToAsyncLogServiceAdapter{TContext}"/> class.
        /// </summary>
        /// <param name="syncLoggerToAdapt">The synchronous logger to adapt as an asynchronous logger.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="syncLoggerToAdapt"/> is a null reference.</exception>
        public SyncToAsyncLogServiceAdapter(Bellelin.Core.Diagnostics.ILogService<TContext> syncLoggerToAdapt)
        {
            SyncLogger = (syncLoggerToAdapt ?? throw new ArgumentNullException(nameof(syncLoggerToAdapt)));
        }


        #region Properties
        /// <summary>
        /// Gets the synchronous log service wrapped by the current instance.
        /// </summary>
        protected virtual Bellelin.Core.Diagnostics.ILogService<TContext> SyncLogger
        {
            get;
        }
        #endregion


        #region Methods
        /// <summary>
        /// Logs the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        protected virtual Task LogAsync(TContext context, CancellationToken? token)
        {
            // The synchronous logger runs on the caller's thread before the task is returned, and
            // the token is not consulted.
            SyncLogger.Log(context);

            // Because the work is already done, an already completed task is returned; an
            // exception from the logger is thrown directly instead of being carried by the task.
            return Bellelin.Core.TaskBased.TaskExtensions.CompletedTask;
        }
        #endregion


        #region Delegate implementations
        /// <summary>
        /// Logs the specified context.
        /// </summary>
        Task ILogService<TContext>.Log(TContext context, CancellationToken? token)
        {
            return this.LogAsync(context, token);
        }
        #endregion
    }
}
