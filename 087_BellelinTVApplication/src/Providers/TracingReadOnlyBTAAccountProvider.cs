using Bellelin.Core.Diagnostics.Tracing.TaskBased;
using Bellelin.Core.Providers;
using Bellelin.TV.BTAIntegration.Model;
using System;
using System.Globalization;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Decorator of IReadOnlyAccountProvider to allow tracing with operation ID identification.
    /// </summary>
    public class TracingReadOnlyBTAAccountProvider : ReadOnlyBTAAccountProviderDecorator
    {
        /// <summary>
        /// Constructor for TracingReadOnlyBTAAccountProvider instances
        /// </summary>
        /// <param name="componentToDecorate">The component being decorated</param>
        /// <param name="traceListener">The ITraceListener instance  in use</param>
        /// <param name="currentManagedThreadIdProvider">Provides the current thread ID in use</param>
        /// <param name="operationIdProvider">Provides the operation ID to relate with the traced operations</param>
        public TracingReadOnlyBTAAccountProvider(IReadOnlyAccountProvider componentToDecorate, ITraceListener traceListener, IValueProvider<int> currentManagedThreadIdProvider, IValueProvider<string> operationIdProvider = null)
            : base(componentToDecorate)
        {
            TraceListener = traceListener ?? throw new ArgumentNullException("traceListener");
            CurrentManagedThreadIdProvider = currentManagedThreadIdProvider ?? throw new ArgumentNullException("currentManagedThreadIdProvider");
            // The operation id provider is optional; when null, a shared default supplies a fresh
            // GUID for each call.
            OperationIdProvider = operationIdProvider;
        }
        /// <summary>
        /// The ITraceListener instance  in use
        /// </summary>
        protected virtual ITraceListener TraceListener { get; }
        /// <summary>
        /// Provides the current thread ID in use
        /// </summary>
        protected virtual IValueProvider<int> CurrentManagedThreadIdProvider { get; }
        /// <summary>
        /// Provides the operation ID to relate with the traced operations
        /// </summary>
        protected virtual IValueProvider<string> OperationIdProvider { get; }

        #region IReadOnlyAccountProvider Implementation
        /// <summary>
        /// Provides the active customer instance
        /// </summary>
        protected override Task<Account> GetActiveAccount()
        {
            // Captured once so the hash, type and call in the trace all refer to the same
            // instance.
            var decoratedInstance = DecoratedObject;
            // Evaluated per call, so each lookup gets its own operation id unless a provider
            // returning a fixed value was injected.
            string operationId = (OperationIdProvider ?? _DefaultOperationIdProvider.Value).GetValue();
            // The invariant-culture hash string identifies the decorated instance in traces
            // regardless of the current culture.
            return OperationTraceDecorator.DecorateWithTracing<Account>(TraceListener, CurrentManagedThreadIdProvider, operationId, decoratedInstance.GetHashCode().ToString(CultureInfo.InvariantCulture), decoratedInstance.GetType(), "GetActiveAccount", cToken => decoratedInstance.GetActiveAccount(), true, null, null);
        }
        #endregion

        #region Private fields

        /// <summary>
        /// PublicationOnly lets concurrent first uses each build a provider but only one is kept;
        /// any of them behaves the same.
        /// </summary>
        private static readonly Lazy<IValueProvider<string>> _DefaultOperationIdProvider = new Lazy<IValueProvider<string>>(() => new ValueProvider<string>(() => Guid.NewGuid().ToString()), System.Threading.LazyThreadSafetyMode.PublicationOnly);
        #endregion
    }
}
