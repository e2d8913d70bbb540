/*
 * Lets concurrent callers share one run of the inner command. While a started run has not
 * completed, every further call gets the same task instead of starting another. Each caller's
 * token is added to one aggregated source created with cancelOnFirstReceivedCancel false, so the
 * shared run is cancelled only once all tokens added to it have been cancelled. A continuation
 * clears the cached task and source when the run ends, so the next call starts a fresh run.
 */
namespace Bellelin.TV.Core.CommandPattern.TaskBased
{
  using Bellelin.Core.CommandPattern.TaskBased;
  using Bellelin.Core.DecoratorPattern;
  using Bellelin.TV.Core.Tasks;

  using System;
  using System.Threading;
  using System.Threading.Tasks;

  [Obsolete("2019-10-21 Will be gone. No need for a new implementation as ICommand is also obsolete.")]
  /// <summary>
  /// Synchronize invocations of a command so it won't run more than once or start several instances of itself at the same time.
  /// </summary>
  public class SynchronizedCommand<TResult> : BaseDecoratingCommand<TResult>
  {
    #region Fields
    private readonly object _LockObject = new object();

    private AggregatedCancellationTokenSource _CancellationTokenSource;
    private Task<TResult> _CachedTask;
    #endregion

    #region Constructors
    public SynchronizedCommand(ICommand<TResult> decoratedObject)
      : base(decoratedObject)
    {
    }

    #endregion

    #region Hookable members
    /// <summary>
    /// Override of <see cref="BaseDecoratingCommand{TResult}.Execute(CancellationToken?)"/>
    /// </summary>
    protected override Task<TResult> Execute(CancellationToken? token)
    {
      // Reads the shared fields once without the lock as a fast path, so a still-running task is
      // reused without locking.
      Task<TResult> cachedTask = _CachedTask;
      AggregatedCancellationTokenSource cancellationTokenSource = _CancellationTokenSource;
      if (!CanReuseTask(cachedTask))
      {
        lock (_LockObject)
        {
          cachedTask = _CachedTask;
          cancellationTokenSource = _CancellationTokenSource;
          // Checked again under the lock, because another thread may have started a run between
          // the first check and taking the lock.
          if (!CanReuseTask(cachedTask))
          {
            cancellationTokenSource = _CancellationTokenSource = new AggregatedCancellationTokenSource(cancelOnFirstReceivedCancel: false);
            cachedTask = _CachedTask = base.Execute(_CancellationTokenSource.Token);

            cachedTask.ContinueWith(
              task =>
              {
                lock (_LockObject)
                {
                  // The fields are cleared only if they still hold this run, so a newer run
                  // started after this one completed is kept.
                  if (cachedTask == _CachedTask)
                  {
                    _CachedTask = null;
                    _CancellationTokenSource = null;
                  }
                }
              }
            );
          }
        }
      }
      if (token != null)
        cancellationTokenSource.AddCancellationTokens(token.Value);
      return cachedTask;
    }

    /// <summary>
    /// Determines whether a cached task can be reused again.
    /// </summary>
    /// <returns></returns>
    protected virtual bool CanReuseTask(Task<TResult> task)
    {
      return task?.IsCompleted == false;
    }
    #endregion
  }
}
