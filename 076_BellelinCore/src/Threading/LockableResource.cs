/*
 * Guards one resource with a SemaphoreSlim so that at most a set number of callers run code
 * against it at once. The ExecuteLocked overloads acquire, run a synchronous or asynchronous
 * section, and release in a finally block, or callers can pair AcquireLock and ReleaseLock
 * themselves. The semaphore is not tied to a thread, so the release may run after an await on
 * another thread.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;


namespace Bellelin.Core.Threading
{
    public class LockableResource<TResource> : IDisposable
    {

        private readonly SemaphoreSlim _Lock;
        private readonly TResource _Resource;


        /// <summary>
        /// A single-holder lock; passing true starts it already held, so a ReleaseLock must come
        /// before anyone can enter.
        /// </summary>
        public LockableResource(TResource resourceToControl, bool hasAlreadyExclusiveLockTaken = false)
            : this(resourceToControl, hasAlreadyExclusiveLockTaken ? (ushort)1 : (ushort)0, (ushort)1)
        { }

        public LockableResource(TResource resourceToControl, ushort numberOfTakenLocks, ushort maximumNumberOfAllowedLocks)
        {
            _Resource = resourceToControl;
            // Free slots are maximum minus taken, so 3 and 1 give 2. The ushort values widen to
            // int, so taking more than the maximum gives a negative count, which SemaphoreSlim
            // rejects, as it does a maximum of zero.
            _Lock = new SemaphoreSlim(maximumNumberOfAllowedLocks - numberOfTakenLocks, maximumNumberOfAllowedLocks);
        }



        public async Task ExecuteLocked(Action<TResource> synchronousCritialSection, TimeSpan? acquireLockTimeout = null, CancellationToken? cancellationToken = null)
        {
            // False means the timeout ran out; cancellation instead throws from the wait before
            // the try, so nothing is released.
            if (!(await AcquireLock(acquireLockTimeout, cancellationToken).ConfigureAwait(false)))
            {
                throw new TimeoutException("Acquiring a lock timed out.");
            }

            try
            {
                synchronousCritialSection(_Resource);
            }
            finally
            {
                ReleaseLock();
            }
        }

        public async Task ExecuteLocked(Func<TResource, CancellationToken?, Task> critialSection, TimeSpan? acquireLockTimeout = null, CancellationToken? cancellationToken = null)
        {
            if (!(await AcquireLock(acquireLockTimeout, cancellationToken).ConfigureAwait(false)))
            {
                throw new TimeoutException("Acquiring a lock timed out.");
            }

            try
            {
                // The lock stays held until the returned task finishes, not only until it is
                // created.
                await critialSection(_Resource, cancellationToken).ConfigureAwait(false);
            }
            finally
            {
                ReleaseLock();
            }
        }

        public async Task<T> ExecuteLocked<T>(Func<TResource, CancellationToken?, Task<T>> critialSection, TimeSpan? acquireLockTimeout = null, CancellationToken? cancellationToken = null)
        {
            if (!(await AcquireLock(acquireLockTimeout, cancellationToken).ConfigureAwait(false)))
            {
                throw new TimeoutException("Acquiring a lock timed out.");
            }

            try
            {
                return await critialSection(_Resource, cancellationToken).ConfigureAwait(false);
            }
            finally
            {
                ReleaseLock();
            }
        }



        /// <summary>
        /// Waits with no timeout, so the underlying result is always true and is dropped.
        /// </summary>
        public Task AcquireLock(CancellationToken? cancellationToken = null)
        {
            return AcquireLock(null, cancellationToken);
        }

        public async Task<bool> AcquireLock(TimeSpan? acquireLockTimeout, CancellationToken? cancellationToken = null)
        {
            if (acquireLockTimeout.HasValue)
            {
                return await _Lock.WaitAsync(acquireLockTimeout.Value, cancellationToken ?? CancellationToken.None).ConfigureAwait(false);
            }
            else
            {
                await _Lock.WaitAsync(cancellationToken ?? CancellationToken.None).ConfigureAwait(false);
                return true;
            }
        }

        public void ReleaseLock()
        {
            // Each release must match one acquire; releasing past the maximum makes SemaphoreSlim
            // throw SemaphoreFullException.
            _Lock.Release();
        }



        public void Dispose()
        {
            _Lock.Dispose();
        }

    }
}
