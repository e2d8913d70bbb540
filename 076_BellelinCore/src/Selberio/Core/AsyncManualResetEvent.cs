/*
 * Wraps a TaskCompletionSource so callers can await a signal: WaitAsync hands out the current
 * task, Set completes it, and Reset swaps in a fresh source only after the old one has completed,
 * so later waiters block again.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Selberio.Core
{
    /// <summary>
    /// Async-Await-Supporting version of <seealso cref="ManualResetEvent"/>.
    /// </summary>
    [Obsolete("[2018/11/29]: Use System.Threading.Tasks.TaskCompletionSource<object> instead.")]
    public class AsyncManualResetEvent
    {
        public AsyncManualResetEvent(bool initialState = false)
        {
            if (initialState)
                Set();
        }

        public Task WaitAsync()
        {
            return _TCS.Task;
        }
        public void Set()
        {
            // TrySetResult makes a second Set, or a Set on an already signalled event, a no-op
            // instead of an exception.
            _TCS.TrySetResult(true);
        }
        public void Reset()
        {
            while (true)
            {
                var currentTCS = _TCS;
                // An uncompleted source is left in place; otherwise a new one is swapped in only
                // if no other thread replaced it first, and a lost race retries, so tasks already
                // handed out stay completed.
                if
                (
                    !currentTCS.Task.IsCompleted
                    ||
                    Interlocked
                    .CompareExchange
                    (
                        ref _TCS,
                        new TaskCompletionSource<bool>(),
                        currentTCS
                    )
                    == currentTCS
                )
                    return;
            }
        }
        private volatile TaskCompletionSource<bool> _TCS = new TaskCompletionSource<bool>();

    }
}
