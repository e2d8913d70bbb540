using Bellelin.Core.TaskBased;
using System;

namespace Bellelin.Core.Diagnostics.TaskBased
{
    /// <summary>
    /// Represents a synchronous <see cref="Bellelin.Core.Diagnostics.ILogService{TContext}"/> that makes use of an inner asynchronous <see cref="ILogService{TContext}"/> synchronously, with the help of transparent threading.
    /// </summary>
    public class AsyncToSyncLogServiceAdapter<TContext> : Bellelin.Core.Diagnostics.ILogService<TContext>
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="AsyncToSyncLogServiceAdapter{TContext}"/> class.
        /// </summary>
        /// <param name="asyncLoggerToAdapt">The asynchronous logger to adapt as a synchronous logger.</param>
        /// <param name="scheduleMode">The scheduling mode to use when executing the asynchronous operations.</param>
        /// <exception cref="ArgumentNullException">If <paramref name="asyncLoggerToAdapt"/> is a null reference.</exception>
        public AsyncToSyncLogServiceAdapter(ILogService<TContext> asyncLoggerToAdapt, AsyncToSyncAdapter.ScheduleMode scheduleMode)
        {
            // Fails here in the constructor, so a null logger is never discovered later at log
            // time.
            AsyncLogger = (asyncLoggerToAdapt ?? throw new ArgumentNullException(nameof(asyncLoggerToAdapt)));
            ScheduleMode = scheduleMode;
        }


        #region Properties
        /// <summary>
        /// Gets the <see cref="ILogService{TContext}"/> wrapped by the current instance.
        /// </summary>
        protected ILogService<TContext> AsyncLogger
        {
            get;
        }

        /// <summary>
        /// Gets the <see cref="AsyncToSyncAdapter.ScheduleMode"/> to employ when executing the asynchronous methods
        /// </summary>
        protected AsyncToSyncAdapter.ScheduleMode ScheduleMode
        {
            get;
        }
        #endregion


        #region Methods
        /// <summary>
        /// Logs the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        protected virtual void Log(TContext context)
        {
            // Blocks the caller until the asynchronous log finishes; no cancellation token is
            // passed, so the call cannot be cancelled.
            AsyncToSyncAdapter.RunSync(() => AsyncLogger.Log(context, null), ScheduleMode);
        }
        #endregion


        #region Delegate implementations
        /// <summary>
        /// Performs a synchronous call to the underlying asynchronous logger by blocking the caller thread.
        /// </summary>
        void Bellelin.Core.Diagnostics.ILogService<TContext>.Log(TContext context)
        {
            // The explicit interface member forwards to the protected virtual Log, so subclasses
            // can override the behaviour while callers keep using the interface.
            this.Log(context);
        }
        #endregion
    }
}
