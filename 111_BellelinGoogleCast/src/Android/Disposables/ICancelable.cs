using System;

namespace Bellelin.GoogleCast.Android.Disposables
{
    /// <summary>
    /// A disposable that can also report whether Dispose has already run.
    /// </summary>
    public interface ICancelable : IDisposable
    {
        /// <summary>
        /// Gets a value that indicates whether the object is disposed.
        /// </summary>
        bool IsDisposed { get; }
    }
}
