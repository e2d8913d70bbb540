using System;

namespace Bellelin.GoogleCast.Android.Disposables
{
    /// <summary>
    /// Holds one disposable in a slot that is read, set and disposed only through the shared
    /// Disposable helpers on the same field.
    /// </summary>
    public class SingleAssignmentDisposable : ICancelable
    {
        private IDisposable _current;

        public SingleAssignmentDisposable()
        {

        }

        /// <summary>
        /// Gets a value that indicates whether the object is disposed.
        /// </summary>
        public bool IsDisposed => Bellelin.GoogleCast.Android.Disposables.Disposable.GetIsDisposed(ref _current);

        /// <summary>
        /// Gets or sets the underlying disposable. After disposal, the result of getting this property is undefined.
        /// </summary>
        /// <value>The underlying disposable.</value>
        public IDisposable Disposable
        {
            get => Bellelin.GoogleCast.Android.Disposables.Disposable.GetValueOrDefault(ref _current);
            set => Bellelin.GoogleCast.Android.Disposables.Disposable.SetSingle(ref _current, value);
        }

        /// <summary>
        /// Disposes the underlying disposable as well as all future replacements.
        /// </summary>
        public void Dispose()
        {
            // Goes through the helper, so a later assignment sees the disposed slot.
            Bellelin.GoogleCast.Android.Disposables.Disposable.TryDispose(ref _current);
        }
    }
}
