/*
 * Wraps a synchronous execution-capable component from Bellelin.Core.CommandPattern so it can be
 * used where the task-based IExecutionCapable is expected. The explicit interface members forward
 * to protected virtual members. CanExecute runs the inner synchronous check on the calling thread
 * and returns its result as an already completed task.
 */
namespace Bellelin.TV.Core.CommandPattern.TaskBased
{
  using Bellelin.Core.CommandPattern.TaskBased;
  using Bellelin.Core.DecoratorPattern;

  using System;
  using System.Threading;
  using System.Threading.Tasks;

  /// <summary>
  /// Adapts a synchronous execution capable component to the task based <see cref="IExecutionCapable{TContext}"/> by making the CanExecute invocation async.
  /// </summary>
  public class TaskBasedExecutionCapableAdapter<TContext> : IExecutionCapable<TContext>,
                                                            IDecorator<Bellelin.Core.CommandPattern.IExecutionCapable<TContext>>
  {
    public TaskBasedExecutionCapableAdapter(Bellelin.Core.CommandPattern.IExecutionCapable<TContext> decoratedObject)
    {
      // A null component is rejected here, so CanExecute can call it without a null check.
      DecoratedObject = decoratedObject ?? throw new ArgumentNullException("decoratedObject");
    }

    #region Hookable members
    /// <summary>
    /// <see cref="IDecorator{TDecoratedObject}.DecoratedObject"/>
    /// </summary>
    protected virtual Bellelin.Core.CommandPattern.IExecutionCapable<TContext> DecoratedObject { get; }
    
    /// <summary>
    /// <see cref="IExecutionCapable{TContext}.CanExecute(TContext, CancellationToken?)"/>
    /// </summary>
    protected virtual Task<bool> CanExecute(TContext context, CancellationToken? token)
    {
      // The token is ignored. The synchronous check runs to completion before the task is
      // returned, so an exception it throws reaches the caller directly rather than through the
      // task.
      return Task.FromResult(DecoratedObject.CanExecute(context));
    }
    #endregion
    #region IDecorator{IExecutionCapable{TContext}} Implementation
    Bellelin.Core.CommandPattern.IExecutionCapable<TContext> IDecorator<Bellelin.Core.CommandPattern.IExecutionCapable<TContext>>.DecoratedObject { get { return DecoratedObject; } }
    #endregion
    #region IExecutionCapable{TContext} Implementation
    Task<bool> IExecutionCapable<TContext>.CanExecute(TContext context, CancellationToken? token)
    {
      return CanExecute(context, token);
    }
    #endregion
  }
}
