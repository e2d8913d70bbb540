using System;

namespace Bellelin.Core.Disposal {
    /// <summary>
    /// Represents a class that provides a method for disposal notifications.
    /// </summary>
    public class UponDisposalNotifier : IDisposable {

        /// <summary>
        /// Initializes a new instance of the <see cref="Bellelin.Core.Disposal.UponDisposalNotifier"/> class.
        /// </summary>
        /// <param name="uponDisposalDelegate">The method to call when this instance is disposed.</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        public UponDisposalNotifier(Action uponDisposalDelegate) {
            this.UponDisposalDelegate = uponDisposalDelegate ?? throw new ArgumentNullException(nameof(uponDisposalDelegate));
        }

        /// <summary>
        /// Gets or sets the method to call when this instance is disposed.
        /// </summary>
        protected virtual Action UponDisposalDelegate { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is disposed.
        /// </summary>
        /// <value><c>true</c> if this instance is disposed; otherwise, <c>false</c>.</value>
        protected virtual bool IsDisposed { get; private set; }

        /// <summary>
        /// Encapsulates the disposal logic.
        /// </summary>
        protected virtual void Dispose() {
            // Once disposal completes, later calls do nothing, so the delegate runs at most once
            // after a successful call.
            if (!IsDisposed) {
                // If the delegate throws, IsDisposed stays false and the delegate is kept, so a
                // later Dispose calls it again.
                UponDisposalDelegate?.Invoke();
                UponDisposalDelegate = null;
                IsDisposed = true;
            }
        }

        /// <summary>
        /// Dispose is protected, so callers reach it through IDisposable, for example through a
        /// using statement.
        /// </summary>
        void IDisposable.Dispose() {
            this.Dispose();
        }
    }
}
