#region Using Directives

using System;
using Bellelin.Core.Providers;

#endregion

namespace Bellelin.Core.Disposal {
    /// <summary>
    /// Represents a class that helps notify of the disposal of a context value.
    /// </summary>
    public class ContextualUponDisposalNotifier<TContext> : IDisposable {

        /// <summary>
        /// Initializes a new instance of the <see cref="Bellelin.Core.Disposal.ContextualUponDisposalNotifier{TContext}"/> class.
        /// </summary>
        /// <param name="contextProvider">The provider of the context value passed upon disposal.</param>
        /// <param name="uponDisposalDelegate">The method to call when this instance is disposed.</param>
        /// <exception cref="System.ArgumentNullException" />
        public ContextualUponDisposalNotifier(IValueProvider<TContext> contextProvider, Action<TContext> uponDisposalDelegate) {
            // contextProvider is read only at disposal, so the context passed is the value current
            // at that moment.
            this.ContextProvider = contextProvider;
            this.UponDisposalDelegate = uponDisposalDelegate ?? throw new ArgumentNullException(nameof(uponDisposalDelegate));
        }

        /// <summary>
        /// Gets or sets the provider of the context value passed to the disposal method.
        /// </summary>
        protected virtual IValueProvider<TContext> ContextProvider { get; set; }

        /// <summary>
        /// Gets or sets the method to call when this instance is disposed.
        /// </summary>
        protected virtual Action<TContext> UponDisposalDelegate { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is disposed.
        /// </summary>
        /// <value><c>true</c> if this instance is disposed; otherwise, <c>false</c>.</value>
        protected virtual bool IsDisposed { get; private set; }
        
        /// <summary>
        /// Encapsulates the disposal logic.
        /// </summary>
        protected virtual void Dispose() {
            if (!IsDisposed) {
                // The provider is consulted only while a delegate is set, because the
                // null-conditional skips evaluating the argument otherwise. If the delegate
                // throws, the state below is not updated and a later Dispose tries again.
                UponDisposalDelegate?.Invoke(this.ContextProvider.GetValue());
                // Dropping the delegate releases whatever it captured.
                UponDisposalDelegate = null;
                IsDisposed = true;
            }
        }

        void IDisposable.Dispose()
        {
            this.Dispose();
        }
    }
}
