/*
 * Lets a synchronous execution check be used where a task-based one is expected, by returning the
 * wrapped object's CanExecute result as an already-completed task. Both interface members are
 * implemented explicitly and forward to protected virtual members, so subclasses can change the
 * behaviour while callers see only the interfaces.
 */
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.DecoratorPattern;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Core.CommandPattern.TaskBased
{
    public class TaskBasedExecutionCapableAdapter<TContext> : IExecutionCapable<TContext>, IDecorator<Bellelin.Core.CommandPattern.IExecutionCapable<TContext>>
    {
        #region ctor

        public TaskBasedExecutionCapableAdapter(Bellelin.Core.CommandPattern.IExecutionCapable<TContext> decoratedObject)
        {
            // A null wrapped object is rejected here, so later calls can use it without checks.
            this.DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        #endregion

        protected virtual Bellelin.Core.CommandPattern.IExecutionCapable<TContext> DecoratedObject { get; }

        /// <summary>
        /// The token is ignored, and the wrapped check runs synchronously on the caller's thread.
        /// </summary>
        protected virtual Task<bool> CanExecute(TContext context, CancellationToken? token)
            => Task.FromResult(this.DecoratedObject.CanExecute(context));

        #region IDecorator

        Bellelin.Core.CommandPattern.IExecutionCapable<TContext> IDecorator<Bellelin.Core.CommandPattern.IExecutionCapable<TContext>>.DecoratedObject => this.DecoratedObject;

        #endregion

        #region IExecutionCapable

        Task<bool> IExecutionCapable<TContext>.CanExecute(TContext context, CancellationToken? token)
            => this.CanExecute(context, token);

        #endregion
    }
}
