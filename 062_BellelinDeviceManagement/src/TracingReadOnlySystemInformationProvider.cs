namespace Bellelin.DeviceManagement
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    using Bellelin.Core.Diagnostics.Tracing.TaskBased;
    using Bellelin.Core.Providers;

    using static System.FormattableString;

    /// <summary>
    /// Decorator base class of an instance able to give informations of the current device
    /// with adding tracing behavior.
    /// </summary>
    public class TracingReadOnlySystemInformationProvider
        : DecoratingReadOnlySystemInformationProvider
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TracingReadOnlySystemInformationProvider"/> class.
        /// </summary>
        /// <param name="instanceToDecorate">
        /// The instance providing the information of the current device.
        /// </param>
        /// <param name="currentManagedThreadIdProvider">
        /// Instance able to provide the current managed thread identifier.
        /// </param>
        /// <param name="traceListener">
        /// Instance able to listen which <see cref="IDiagnosticLogDataView"/> is created by this instance.
        /// </param>
        /// <param name="operationIdProvider">
        /// Instance able to provide the operation identifier.
        /// </param>
        public TracingReadOnlySystemInformationProvider(
            IReadOnlySystemInformationProvider instanceToDecorate,
            IValueProvider<int> currentManagedThreadIdProvider,
            ITraceListener traceListener,
            IValueProvider<string> operationIdProvider = null)
            : base(instanceToDecorate)
        {
            // Both the thread id provider and the listener are required because every lookup
            // writes a trace.
            this.CurrentManagedThreadIdProvider = currentManagedThreadIdProvider
                ?? throw new ArgumentNullException(nameof(currentManagedThreadIdProvider));
            this.TraceListener = traceListener
                ?? throw new ArgumentNullException(nameof(traceListener));
            // Null is allowed here; each lookup then falls back to a shared default that creates a
            // new GUID.
            this.OperationIdProvider = operationIdProvider;
        }

        #region Properties

        /// <summary>
        /// Gets the instance that is aware about the listener of occured traces.
        /// </summary>
        protected virtual ITraceListener TraceListener
        {
            get;
        }

        /// <summary>
        /// Gets the instance that provides the current managed thread identifier.
        /// </summary>
        protected virtual IValueProvider<int> CurrentManagedThreadIdProvider
        {
            get;
        }

        /// <summary>
        /// Gets the instance that provides the operation identifier.
        /// </summary>
        protected virtual IValueProvider<string> OperationIdProvider
        {
            get;
        }

        #endregion

        #region DecoratingReadOnlySystemInformationProvider

        /// <summary>
        /// Gets the information of the current device.
        /// </summary>
        /// <param name="cancellationToken">
        /// A cancellation token that can be used by other objects or threads to
        /// receive notice of cancellation.
        /// </param>
        /// <returns>Information of the current device.</returns>
        protected override Task<ISystemInformation> GetCurrentDeviceInformation(
            CancellationToken? cancellationToken)
        {
            // Read once so the traced call and the identity written to the trace refer to the same
            // instance even if the property is overridden.
            var decoratedInstance = this.DecoratedObject;

            // The identifier is fetched on every lookup, so with the default provider each call
            // gets its own GUID, for example two calls yield two different operation ids.
            var operationId = (this.OperationIdProvider ?? _Lazy_DefaultOperationIdProvider.Value)
                .GetValue();

            // The hash code, formatted with the invariant culture so the trace text does not vary
            // with locale, and the runtime type identify which inner provider was traced.
            return OperationTraceDecorator.DecorateWithTracing(
                this.TraceListener,
                this.CurrentManagedThreadIdProvider,
                operationId,
                decoratedInstance.GetHashCode().ToString(System.Globalization.CultureInfo.InvariantCulture),
                decoratedInstance.GetType(),
                nameof(this.GetCurrentDeviceInformation),
                cToken => decoratedInstance.GetCurrentDeviceInformation(),
                true,
                cancellationToken,
                Tuple.Create<string, object>(nameof(cancellationToken), cancellationToken));
        }

        #endregion

        /// <summary>
        /// PublicationOnly may run the factory on several threads at once, but only one result is
        /// kept; this costs nothing because the factory only builds a stateless provider.
        /// </summary>
        private static readonly Lazy<IValueProvider<string>> _Lazy_DefaultOperationIdProvider
            = new Lazy<IValueProvider<string>>(
                () => new ValueProvider<string>(() => Guid.NewGuid().ToString()),
                LazyThreadSafetyMode.PublicationOnly);
    }
}
