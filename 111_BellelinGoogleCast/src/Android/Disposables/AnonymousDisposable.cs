/*
 * Wraps a delegate as a disposable that runs it at most once, the generic form passing a stored
 * state value; IsDisposed is true once the delegate has been taken, or if null was given.
 */
using System;
using System.Threading;

namespace Bellelin.GoogleCast.Android.Disposables
{
    internal sealed class AnonymousDisposable : ICancelable
    {
        private volatile Action _dispose;

        public AnonymousDisposable(Action dispose)
        {
            _dispose = dispose;
        }

        public bool IsDisposed
        {
            get
            {
                return _dispose == null;
            }
        }

        public void Dispose()
        {
            // Interlocked.Exchange reads and nulls the field in one atomic step, so repeated or
            // concurrent Dispose calls invoke the delegate only once.
            Interlocked.Exchange(ref _dispose, null)?.Invoke();
        }
    }

    internal sealed class AnonymousDisposable<TState> : ICancelable
    {
        private TState _state;
        private volatile Action<TState> _dispose;

        public AnonymousDisposable(TState state, Action<TState> dispose)
        {
            _state = state;
            _dispose = dispose;
        }

        public bool IsDisposed
        {
            get
            {
                return _dispose == null;
            }
        }

        public void Dispose()
        {
            Interlocked.Exchange(ref _dispose, null)?.Invoke(_state);
            // Drops the state reference after the dispose step.
            _state = default;
        }
    }
}
