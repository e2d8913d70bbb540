/*
 * Guards one resource value with a SemaphoreSlim so that critical sections run against it with at
 * most a configured number of holders at once. Each ExecuteLocked overload takes a slot through
 * AcquireLock and throws TimeoutException when a timed wait fails. It then runs the delegate on
 * the resource and releases the slot in finally, even if the delegate throws. AcquireLock and
 * ReleaseLock are also public, so callers who take the lock by hand must pair them themselves.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Threading
{
    public class BlockingLockableResource<TResource> : IDisposable
    {
        private readonly SemaphoreSlim _Lock;
        private readonly TResource _Resource;

        /// <summary>
        /// The default false leaves the single slot free. True starts with that slot already held,
        /// so the first acquire blocks until someone calls ReleaseLock.
        /// </summary>
        public BlockingLockableResource(TResource resourceToControl, bool hasAlreadyExclusiveLockTaken = false)
            : this(resourceToControl, (ushort)(hasAlreadyExclusiveLockTaken ? 1 : 0), 1) {}

        public BlockingLockableResource(TResource resourceToControl, ushort numberOfTakenLocks, ushort maximumNumberOfAllowedLocks)
        {
            _Resource = resourceToControl;
            // The initial count is the number of free slots: for example, 3 allowed with 1 taken
            // gives 2 free. If taken exceeds the maximum, the int difference is negative and
            // SemaphoreSlim throws ArgumentOutOfRangeException.
            _Lock = new SemaphoreSlim(maximumNumberOfAllowedLocks - numberOfTakenLocks, maximumNumberOfAllowedLocks);
        }

        public void ExecuteLocked(Action<TResource> synchronousCritialSection, TimeSpan? acquireLockTimeout = null, CancellationToken? cancellationToken = null)
        {
            if (AcquireLock( acquireLockTimeout, cancellationToken) == false)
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

        /// <summary>
        /// The slot is acquired by a synchronous blocking wait, and only the critical section is
        /// awaited. The same token bounds the wait and is handed to the section.
        /// </summary>
        public async Task ExecuteLocked(Func<TResource, CancellationToken?, Task> critialSection, TimeSpan? acquireLockTimeout = null, CancellationToken? cancellationToken = null)
        {
            if (AcquireLock(acquireLockTimeout, cancellationToken) == false)
            {
                throw new TimeoutException("Acquiring a lock timed out.");
            }
            try
            {
                await critialSection(_Resource, cancellationToken).ConfigureAwait(false);
            }
                finally
                {
                    ReleaseLock();
                }
        }

        public async Task<T> ExecuteLocked<T>(Func<TResource, CancellationToken?, Task<T>> critialSection, TimeSpan? acquireLockTimeout = null, CancellationToken? cancellationToken = null)
        {
            if (AcquireLock(acquireLockTimeout, cancellationToken) == false)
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

        public bool AcquireLock(CancellationToken? cancellationToken = null)
        {
            return AcquireLock(null, cancellationToken);
        }

        /// <summary>
        /// Without a timeout the wait is unbounded and returns true once the slot is acquired, and
        /// cancellation surfaces as OperationCanceledException rather than false. With a timeout,
        /// false means no slot was obtained.
        /// </summary>
        public bool AcquireLock(TimeSpan? acquireLockTimeout, CancellationToken? cancellationToken = null)
        {
            if (acquireLockTimeout != null)
            {
                return _Lock.Wait(acquireLockTimeout.Value, cancellationToken ?? CancellationToken.None);
            }

            _Lock.Wait(cancellationToken ?? CancellationToken.None);
            return true;
        }

        public void ReleaseLock()
        {
            // SemaphoreSlim throws SemaphoreFullException if this raises the count above the
            // maximum, for instance on an unpaired release.
            _Lock.Release();
        }

        #region IDisposable
        public void Dispose()
        {
            _Lock.Dispose();
        }
        #endregion
    }
}
