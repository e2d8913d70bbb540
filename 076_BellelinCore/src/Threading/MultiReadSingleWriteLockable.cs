/*
 * Guards one resource with a ReaderWriterLockSlim: many readers at once or a single writer, plus
 * an upgradeable read mode. The Execute methods acquire the matching mode, run the section, and
 * release it in a finally block, while the Acquire and Release methods let callers manage modes
 * themselves. ReaderWriterLockSlim is tied to threads, so each release has to run on the thread
 * that acquired.
 */
using System;
using System.Threading;


namespace Bellelin.Core.Threading
{
    public class MultiReadSingleWriteLockable<TResource> : IDisposable
    {

        private readonly ReaderWriterLockSlim _RWLock;
        private readonly TResource _Resource;


        /// <summary>
        /// Lets callers choose SupportsRecursion; the public constructor uses NoRecursion, where
        /// re-entering a lock the same thread already holds throws LockRecursionException.
        /// </summary>
        public static MultiReadSingleWriteLockable<TResource> CreateInstanceWithCustomLockRecursionPolicy(
            TResource resourceToControl, LockRecursionPolicy lockRecursionPolicy)
        {
            return new MultiReadSingleWriteLockable<TResource>(resourceToControl, lockRecursionPolicy);
        }

        private MultiReadSingleWriteLockable(TResource resourceToControl, LockRecursionPolicy lockRecursionPolicy)
        {
            _Resource = resourceToControl;
            _RWLock = new ReaderWriterLockSlim(lockRecursionPolicy);
        }

        public MultiReadSingleWriteLockable(TResource resourceToControl)
            : this(resourceToControl, LockRecursionPolicy.NoRecursion)
        { }



        public void ExecuteAsReader(Action<TResource> critialSection, TimeSpan? acquireLockTimeout = null)
        {
            if (!AcquireReadLock(acquireLockTimeout))
            {
                throw new TimeoutException("Acquiring a lock for read operations timed out.");
            }

            try
            {
                critialSection(_Resource);
            }
            finally
            {
                ReleaseReadLock();
            }
        }

        /// <summary>
        /// Only one thread holds upgradeable mode at a time, though plain readers may share the
        /// lock with it; inside the section, AcquireWriteLock upgrades to write access and
        /// ReleaseWriteLock drops back.
        /// </summary>
        public void ExecuteAsUpgradeableReader(Action<TResource> critialSection, TimeSpan? acquireLockTimeout = null)
        {
            if (!AcquireUpgradeableReadLock(acquireLockTimeout))
            {
                throw new TimeoutException("Acquiring an upgradeable lock for read operations timed out.");
            }

            try
            {
                critialSection(_Resource);
            }
            finally
            {
                ReleaseUpgradeableReadLock();
            }
        }

        public void ExecuteAsWriter(Action<TResource> critialSection, TimeSpan? acquireLockTimeout = null)
        {
            if (!AcquireWriteLock(acquireLockTimeout))
            {
                throw new TimeoutException("Acquiring a lock for write operations timed out.");
            }

            try
            {
                critialSection(_Resource);
            }
            finally
            {
                ReleaseWriteLock();
            }
        }



        public bool AcquireReadLock(TimeSpan? acquireLockTimeout = null)
        {
            if (acquireLockTimeout.HasValue)
            {
                // TryEnter returns false once the timeout elapses; -1 milliseconds means waiting
                // forever, and other negative values throw ArgumentOutOfRangeException.
                return _RWLock.TryEnterReadLock(acquireLockTimeout.Value);
            }
            else
            {
                // Without a timeout the call blocks until entry, so true is the only result.
                _RWLock.EnterReadLock();
                return true;
            }
        }

        public bool AcquireUpgradeableReadLock(TimeSpan? acquireLockTimeout = null)
        {
            if (acquireLockTimeout.HasValue)
            {
                return _RWLock.TryEnterUpgradeableReadLock(acquireLockTimeout.Value);
            }
            else
            {
                _RWLock.EnterUpgradeableReadLock();
                return true;
            }
        }

        public bool AcquireWriteLock(TimeSpan? acquireLockTimeout = null)
        {
            if (acquireLockTimeout.HasValue)
            {
                return _RWLock.TryEnterWriteLock(acquireLockTimeout.Value);
            }
            else
            {
                _RWLock.EnterWriteLock();
                return true;
            }
        }



        public void ReleaseReadLock()
        {
            // Exiting a mode the calling thread does not hold throws SynchronizationLockException.
            _RWLock.ExitReadLock();
        }

        public void ReleaseUpgradeableReadLock()
        {
            _RWLock.ExitUpgradeableReadLock();
        }

        public void ReleaseWriteLock()
        {
            _RWLock.ExitWriteLock();
        }



        /// <summary>
        /// Disposing while any thread still holds the lock makes ReaderWriterLockSlim throw
        /// SynchronizationLockException.
        /// </summary>
        public void Dispose()
        {
            _RWLock.Dispose();
        }

    }
}
