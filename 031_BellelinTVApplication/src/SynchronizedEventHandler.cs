/*
 * The first caller of Lock runs its action, then it and every later caller block on a shared task
 * until Unlock cancels it. Callers released this way get the cancellation exception from
 * GetResult. If the action throws, later callers keep blocking until Unlock.
 */
namespace Bellelin.TV.Application
{
    public class SynchronizedEventHandler
    {
        readonly object _Lock = new object();
        System.Threading.Tasks.TaskCompletionSource<bool> _Task = null;

        public void Lock(System.Action action)
        {
            System.Threading.Tasks.TaskCompletionSource<bool> currentTask;
            if ((currentTask = _Task) == null)
            {
                bool handled = false;
                lock (_Lock)
                {
                    // Re-checked under the lock so that two racing first callers cannot both
                    // create a task and run the action.
                    if ((currentTask = _Task) == null)
                    {
                        currentTask = _Task = new System.Threading.Tasks.TaskCompletionSource<bool>();
                        handled = true;
                    }
                }
                if (handled)
                {
                    action.Invoke();
                }
            }
            currentTask.Task.GetAwaiter().GetResult();
        }

        public void Unlock()
        {
            var t = _Task;
            if (t != null)
            {
                lock (_Lock)
                {
                    // The read outside the lock is only a fast path; re-reading here means that
                    // when two Unlock calls race, one takes the task and the other finds null.
                    t = _Task;
                    _Task = null;
                }
                t?.TrySetCanceled();
            }
        }
    }
}
