/*
 * Provides an async mutual-exclusion lock built on a one-permit AsyncSemaphore, released by
 * disposing the Releaser that LockAsync yields, which fits a using block around an awaited
 * LockAsync.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DrabeTec.Droid.Utils
{
    /// <summary>
    /// An async lock used to wrap IDisposable async lock
    /// </summary>
    public class AsyncLock
    {
        private readonly Task<Releaser> _releaser;
        private readonly AsyncSemaphore _semaphore;

        public AsyncLock()
        {
            _semaphore = new AsyncSemaphore(1);
            _releaser = Task.FromResult(new Releaser(this));
        }

        public Task<Releaser> LockAsync()
        {
            var wait = _semaphore.WaitAsync();
            // When the permit is free the wait is already complete, so the cached finished task is
            // returned without allocating; otherwise a continuation builds the Releaser once a
            // Release hands this waiter the permit.
            if (wait.IsCompleted)
                return _releaser;
            
            return wait.ContinueWith((_, state) => new Releaser((AsyncLock) state), this,
                CancellationToken.None, TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default);
        }

        public struct Releaser : IDisposable
        {
            private readonly AsyncLock _mToRelease;

            internal Releaser(AsyncLock toRelease)
            {
                this._mToRelease = toRelease;
            }

            public void Dispose()
            {
                // The null check makes a default Releaser, whose field is null, do nothing on
                // Dispose.
                _mToRelease?._semaphore.Release();
            }
        }
    }
}
