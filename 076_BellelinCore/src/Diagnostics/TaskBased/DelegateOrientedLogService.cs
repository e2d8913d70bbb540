using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Diagnostics.TaskBased
{
    /// <summary>
    /// Represents an <see cref="ILogService{TContext}"/> that can be configured with simple log delegate.
    /// </summary>
    public class DelegateOrientedLogService<TContext> : BaseLogService<TContext>
    {
        private readonly Func<TContext,CancellationToken?,Task> _LogDelegate;


        /// <summary>
        /// Initializes a new instance of the <see cref="DelegateOrientedLogService{TContext}"/> class.
        /// </summary>
        /// <param name="logDelegate">The asynchronous log delegate.</param>
        /// <exception cref="ArgumentNullException">If the <paramref name="logDelegate"/> is a null reference.</exception>
        public DelegateOrientedLogService(Func<TContext,CancellationToken?,Task> logDelegate)
        {
            // The null check is done once here, so the delegate is assumed non-null in every call
            // to Log.
            this._LogDelegate = logDelegate ?? throw new ArgumentNullException(nameof(logDelegate));
        }


        /// <summary>
        /// Logs the specified message asynchronously.
        /// </summary>
        /// <param name="context">The context.</param>
        protected override Task Log(TContext context, CancellationToken? cancellationToken)
        {
            // The delegate's task is returned as is, so its faults and its cancellation reach the
            // caller unchanged.
            return _LogDelegate.Invoke(context,cancellationToken);
        }

    }
}
