/*
 * Wraps another ICommand and passes execution straight through to it, so subclasses can add
 * behaviour around the inner command. The interface members are implemented explicitly and call
 * protected virtual members, so derived classes override Execute and DecoratedObject rather than
 * the interface methods.
 */
namespace Bellelin.TV.Core.CommandPattern.TaskBased
{
  using Bellelin.Core.CommandPattern.TaskBased;
  using Bellelin.Core.DecoratorPattern;

  using System;
  using System.Threading;
  using System.Threading.Tasks;

  [Obsolete("2019-10-21 Will be gone. No need for a new implementation as ICommand is also obsolete.")]
  /// <summary>
  ///  Base implementation of a decorating ICommand. (See gof DecoratorPattern)
  /// </summary>
  /// <typeparam name="TResult"></typeparam>
  public class BaseDecoratingCommand<TResult> : ICommand<TResult>,
                                                IDecorator<ICommand<TResult>>
  {
    /// <summary>
    /// <see cref="DecoratedObject"/>
    /// </summary>
    protected virtual ICommand<TResult> DecoratedObject { get; }
    #region Constructors
    public BaseDecoratingCommand(ICommand<TResult> decoratedObject)
    {
      // A null inner command is rejected at construction, so forwarded calls can rely on the base
      // property being set.
      DecoratedObject = decoratedObject ?? throw new ArgumentNullException("decoratedObject");
    }
    #endregion
    #region ICommand Implementation
    /// <summary>
    /// <see cref="ICommand{TResult}.Execute(CancellationToken?)"/>
    /// </summary>
    protected virtual Task<TResult> Execute(CancellationToken? token)
    {
      // The token, including null, is handed on as is, and the inner task is returned without
      // being awaited or wrapped.
      return DecoratedObject.Execute(token);
    }
    #endregion
    #region IDecorator{ICommand{TResult}} Implementation
    ICommand<TResult> IDecorator<ICommand<TResult>>.DecoratedObject { get { return DecoratedObject; } }
    #endregion
    #region ICommand{TResult} Implementation
    /// <summary>
    /// The explicit implementation sends callers through the virtual Execute, so overrides such as
    /// the caching one in SynchronizedCommand take effect.
    /// </summary>
    Task<TResult> ICommand<TResult>.Execute(CancellationToken? token)
    {
      return Execute(token);
    }
    #endregion
  }
}
