/*
 * Wraps a can-execute check as one asynchronous delegate, so a single object can answer both the
 * synchronous and the task-based execution-capability interfaces. The first three constructors
 * adapt a fixed bool, a ready task or a synchronous predicate into that delegate form, and the
 * fourth stores it. The explicit interface members forward to protected virtual CanExecute
 * overloads, which subclasses can override.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.CommandPattern {

    public class ExecutionCapable<TContext> : Bellelin.Core.CommandPattern.IExecutionCapable<TContext>, Bellelin.Core.CommandPattern.TaskBased.IExecutionCapable<TContext> {

        /// <summary>
        /// Every call gets a completed task with this same answer, and the context and token are
        /// ignored.
        /// </summary>
        public ExecutionCapable( bool canExecute )
            : this( ( context, token ) => Task.FromResult( canExecute ) ) {

        }

        /// <summary>
        /// The same task instance is handed back on every call, so its result is produced only
        /// once.
        /// </summary>
        public ExecutionCapable( Task<bool> canExecute )
            : this( ( context, token ) => canExecute ) {

        }

        /// <summary>
        /// The predicate runs synchronously on each call, and the token is ignored.
        /// </summary>
        public ExecutionCapable( Func<TContext, bool> canExecuteFunction )
            : this( ( context, token ) => Task.FromResult( canExecuteFunction( context ) ) ) {

        }

        public ExecutionCapable( Func<TContext, CancellationToken?, Task<bool>> canExecuteFunction ) {
            // A null delegate is rejected here, at construction, rather than on the first check.
            this.CanExecuteFunction = canExecuteFunction ?? throw new ArgumentNullException( nameof( canExecuteFunction ) );
        }

        protected virtual Func<TContext, CancellationToken?, Task<bool>> CanExecuteFunction { get; }
        protected virtual bool CanExecute( TContext context ) {
            // The synchronous path passes a null token and blocks until the task finishes.
            // GetAwaiter().GetResult() rethrows the task's own exception rather than an
            // AggregateException.
            return CanExecuteFunction( context, default( CancellationToken? ) ).GetAwaiter().GetResult();
        }
        protected virtual Task<bool> CanExecute( TContext context, CancellationToken? cancellationToken ) {
            return CanExecuteFunction( context, cancellationToken );
        }

        #region IExecutionCapable<TContext>  Members
        bool Bellelin.Core.CommandPattern.IExecutionCapable<TContext>.CanExecute( TContext context ) {
            return CanExecute( context );
        }
        #endregion  IExecutionCapable<TContext>  Members

        #region IExecutionCapable<TContext>  Members
        Task<bool> Bellelin.Core.CommandPattern.TaskBased.IExecutionCapable<TContext>.CanExecute( TContext context, CancellationToken? token ) {
            return CanExecute( context, token );
        }
        #endregion  IExecutionCapable<TContext>  Members
    }
}
