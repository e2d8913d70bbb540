using System;
using System.Threading;

namespace Bellelin.GoogleCast.Android.Disposables
{
    /// <summary>
    /// Helpers for a disposable slot shared between threads (as SingleAssignmentDisposable keeps it): a slot
    /// holds null (empty), a disposable (assigned) or the Disposed marker. Disposing the slot disposes what it
    /// holds and leaves the marker, so a disposable assigned later is disposed at once.
    /// </summary>
    internal static class Disposable
    {
        /// <summary>
        /// Marks a disposed slot; it is itself already disposed, so disposing it does nothing.
        /// </summary>
        private static readonly IDisposable Disposed = new AnonymousDisposable(null);

        /// <summary>
        /// True once the slot has been disposed.
        /// </summary>
        public static bool GetIsDisposed(ref IDisposable fieldRef)
        {
            return ReferenceEquals(Volatile.Read(ref fieldRef), Disposed);
        }

        /// <summary>
        /// The disposable the slot holds; null when it is empty or disposed.
        /// </summary>
        public static IDisposable GetValueOrDefault(ref IDisposable fieldRef)
        {
            IDisposable current = Volatile.Read(ref fieldRef);

            return ReferenceEquals(current, Disposed) ? null : current;
        }

        /// <summary>
        /// Assigns an empty slot. In a disposed slot the value is disposed at once; a slot that holds a
        /// disposable already can't be assigned again.
        /// </summary>
        public static void SetSingle(ref IDisposable fieldRef, IDisposable value)
        {
            if (TrySetSingle(ref fieldRef, value) == TrySetSingleResult.AlreadyAssigned)
            {
                throw new InvalidOperationException("The disposable has already been assigned.");
            }
        }

        public static TrySetSingleResult TrySetSingle(ref IDisposable fieldRef, IDisposable value)
        {
            IDisposable current = Interlocked.CompareExchange(ref fieldRef, value, null);

            if (current == null)
            {
                return TrySetSingleResult.Success;
            }

            if (!ReferenceEquals(current, Disposed))
            {
                return TrySetSingleResult.AlreadyAssigned;
            }

            value?.Dispose();

            return TrySetSingleResult.Disposed;
        }

        /// <summary>
        /// Disposes what the slot holds and marks it disposed; false when it was disposed already.
        /// </summary>
        public static bool TryDispose(ref IDisposable fieldRef)
        {
            IDisposable current = Interlocked.Exchange(ref fieldRef, Disposed);

            if (ReferenceEquals(current, Disposed))
            {
                return false;
            }

            current?.Dispose();

            return true;
        }
    }
}
