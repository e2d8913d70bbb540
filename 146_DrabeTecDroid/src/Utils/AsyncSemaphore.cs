/*
 * Counts permits for async callers and queues waiters first in, first out, guarding both the count
 * and the queue with one lock.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DrabeTec.Droid.Utils
{
    public class AsyncSemaphore
    {
        /// <summary>
        /// Shared by all instances and returned whenever a permit is free, so uncontended waits
        /// allocate nothing.
        /// </summary>
        private static readonly Task _Completed = Task.FromResult(true);
        private readonly Queue<TaskCompletionSource<bool>> _Waiters = new Queue<TaskCompletionSource<bool>>();
        private int _CurrentCount;

        public AsyncSemaphore(int initialCount = 1)
        {
            if (initialCount < 0)
            {
                throw new System.ArgumentOutOfRangeException(nameof(initialCount));
            }
            _CurrentCount = initialCount;
        }

        public Task WaitAsync()
        {
            lock (_Waiters)
            {
                if (_CurrentCount > 0)
                {
                    --_CurrentCount;
                    return _Completed;
                }
                var waiter = new TaskCompletionSource<bool>();
                _Waiters.Enqueue(waiter);
                return waiter.Task;
            }
        }

        /// <summary>
        /// Hands the permit straight to the oldest waiter without changing the count, and
        /// increments the count only when no one waits. Example: with count 1, A takes it (0), B
        /// queues, and when A releases B runs with the count still 0. SetResult runs after the lock
        /// is left, so continuations that run synchronously never execute while it is held.
        /// </summary>
        public void Release()
        {
            TaskCompletionSource<bool> toRelease = null;

            lock (_Waiters)
            {
                if (_Waiters.Count > 0)
                {
                    toRelease = _Waiters.Dequeue();
                }
                else
                {
                    ++_CurrentCount;
                }
            }

            toRelease?.SetResult(true);
        }
    }
}
