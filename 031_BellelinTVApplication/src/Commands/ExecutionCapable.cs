using Bellelin.Core.CommandPattern;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Adapts a fixed flag, a task, a sync predicate or an async predicate into both the sync and
    /// task-based execution checks.
    /// </summary>
    public class ExecutionCapable<TContext>
        : IExecutionCapable<TContext>, Core.CommandPattern.TaskBased.IExecutionCapable<TContext>
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ExecutionCapable{TContext}"/> class.
        /// </summary>
        /// <param name="canExecute">if set to <c>true</c> [can execute].</param>
        public ExecutionCapable(bool canExecute)
            : this((context, token) => Task.FromResult<bool>(canExecute))
        {
            // Intentionally left empty.
        }

        /// <summary>
        /// The same task is returned for every context, so the answer is decided once, not per
        /// call.
        /// </summary>
        public ExecutionCapable(Task<bool> canExecute)
            : this((context, token) => canExecute)
        {
            //intentionally empty
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExecutionCapable{TContext}"/> class.
        /// </summary>
        /// <param name="canExecuteFunction">The can execute function.</param>
        /// <exception cref="ArgumentNullException">canExecuteFunction</exception>
        public ExecutionCapable(Func<TContext, bool> canExecuteFunction)
            : this((context, token) => Task.FromResult<bool>(canExecuteFunction.Invoke(context)))
        {
            // Intentionally left empty.
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExecutionCapable{TContext}"/> class.
        /// </summary>
        /// <param name="canExecuteFunction">The can execute function.</param>
        /// <exception cref="ArgumentNullException">canExecuteFunction</exception>
        public ExecutionCapable(Func<TContext, CancellationToken?, Task<bool>> canExecuteFunction)
        {
            // All other constructors funnel here, so this is the only null check on the stored
            // function.
            CanExecuteFunction = canExecuteFunction ?? throw new ArgumentNullException(nameof(canExecuteFunction));
        }

        #endregion // Constructor

        #region Methods

        protected virtual Func<TContext, CancellationToken?, Task<bool>> CanExecuteFunction { get; }

        protected virtual bool CanExecute(TContext context)
        {
            // The sync path blocks on the async predicate with no token; a predicate that needs
            // the calling context to continue could deadlock here.
            return CanExecuteFunction.Invoke(context, null).GetAwaiter().GetResult();
        }

        protected virtual Task<bool> CanExecute(TContext context, CancellationToken? cancellationToken)
        {            
            return CanExecuteFunction.Invoke(context, cancellationToken);
        }

        bool IExecutionCapable<TContext>.CanExecute(TContext context)
        {
            return CanExecute(context);
        }

        Task<bool> Core.CommandPattern.TaskBased.IExecutionCapable<TContext>.CanExecute(TContext context, CancellationToken? token)
        {
            return CanExecute(context, token);
        }

        #endregion // Methods
    }
}
