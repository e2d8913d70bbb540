using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application
{
  /// <summary>
  /// Use this class to execute an action only once if called concurrently.
  /// Get notified when that action has completed.
  /// </summary>
  [Obsolete("20201001: Do not use, because it is an easy source of deadlocks.")]
  class SynchronizedEventHandler
  {
    TaskCompletionSource<bool> _Task;

    private readonly object _Lock = new object();

    public void Lock(Action action)
    {
      // Double-checked creation ensures only the caller that installs the completion source runs
      // the action, while concurrent callers wait on it.
      var task = _Task;
      if (task == null)
      {
        var requiresRunning = false;
        lock (_Lock) 
        {
          task = _Task;
          if (task == null) 
          {
            task = _Task = new TaskCompletionSource<bool>();
            requiresRunning = true;
          }    
        }

        if (requiresRunning)
        {
          action();          
        }
      }

      // This blocks the thread until Unlock runs, including for the caller that ran the action.
      task.Task.GetAwaiter().GetResult();
    }

    public void Unlock()
    {
      var task = _Task;
      if (task != null) {
        lock (_Lock) {
          task = _Task;
          _Task = null;
        }
        // Waiters are released through cancellation, so GetResult throws in every blocked Lock
        // call; the next Lock runs the action again.
        task?.TrySetCanceled();
      }
    }
  }

}
