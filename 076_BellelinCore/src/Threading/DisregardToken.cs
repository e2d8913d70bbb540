/*
 * Carries a one-way flag that, once set, tells awaiting code to drop an operation's outcome.
 * SignalDisregardRequested is internal and is the only thing that sets the flag; it also completes
 * DisregardSignal so waiters can react without polling. Each Execute overload checks the flag
 * once, at entry. If the flag is set, it returns default without invoking the delegate or awaiting
 * the task. Otherwise it awaits to completion, so a request made later does not interrupt the
 * operation.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Threading
{
    public class DisregardToken
    {
        /// <summary>
        /// This shared static token is signaled only if code inside the assembly calls
        /// SignalDisregardRequested on it.
        /// </summary>
        public static readonly DisregardToken None = new DisregardToken();

        private bool  _IsDisregardRequested;
        private readonly TaskCompletionSource<object> _DisregardSignal = new TaskCompletionSource<object>();
        private readonly ReaderWriterLockSlim _Lock = new ReaderWriterLockSlim();

        internal DisregardToken() {}

        public bool IsDisregardRequested
        {
            get
            {
                // Fast path: once true the flag never reverts, so a plain read that already sees
                // true can skip the lock.
                if (_IsDisregardRequested) return true;
                _Lock.EnterReadLock();
                bool val = _IsDisregardRequested;
                _Lock.ExitReadLock();
                return val;
            }
            private set
            {
                // The assigned value is never read, so any assignment sets the flag to true.
                if (!_IsDisregardRequested)
                {
                    _Lock.EnterWriteLock();
                    _IsDisregardRequested = true;
                    _Lock.ExitWriteLock();
                }
            }
        }

        internal void SignalDisregardRequested()
        {
            IsDisregardRequested = true;
            // TrySetResult makes repeated signals harmless. The flag is set first, so code resumed
            // by the signal sees it as true.
            _DisregardSignal.TrySetResult(null);
        }

        public Task DisregardSignal
        {
            get
            {
                return _DisregardSignal.Task;
            }
        }

        public async Task<T> Execute<T>(Func<Task<T>> operationDelegate)
        {
            if (operationDelegate == null)
            {
                throw new ArgumentNullException(nameof(operationDelegate));
            }
            if (IsDisregardRequested) return default(T);
            return await operationDelegate().ConfigureAwait(false);
        }

        public async Task Execute(Func<Task> operationDelegate)
        {
            if (operationDelegate == null)
            {
                throw new ArgumentNullException(nameof(operationDelegate));
            }
            if (IsDisregardRequested) return;
            await operationDelegate().ConfigureAwait(false);
        }

        /// <summary>
        /// The passed task is already running. On disregard it is only left unawaited, not stopped,
        /// and its exceptions are not observed here.
        /// </summary>
        public async Task<T> Execute<T>(Task<T> operation)
        {
            if (operation == null)
            {
                throw new ArgumentNullException(nameof(operation));
            }
            if (IsDisregardRequested) return default(T);
            return await operation.ConfigureAwait(false);
        }

        public async Task Execute(Task operation)
        {
            if (operation == null)
            {
                throw new ArgumentNullException(nameof(operation));
            }
            if (IsDisregardRequested) return;
            await operation.ConfigureAwait(false);
        }
    }
}
