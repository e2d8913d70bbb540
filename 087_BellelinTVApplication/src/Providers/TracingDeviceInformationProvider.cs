using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.Core.Diagnostics.Tracing.TaskBased;
using Bellelin.Core.Providers;
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Tracing decorator for the <see cref="IDeviceInformationProvider"/>.
    /// </summary>
    public class TracingDeviceInformationProvider : DeviceInformationProviderDecorator
    {
        /// <summary>
        /// PublicationOnly lets racing threads each build a provider, but only one is kept, and no
        /// lock is held.
        /// </summary>
        private static readonly Lazy<IValueProvider<string>> _Lazy_DefaultOperationIdProvider = new Lazy<IValueProvider<string>>(
            () => new ValueProvider<string>(() => Guid.NewGuid().ToString()),
            LazyThreadSafetyMode.PublicationOnly);

        /// <summary>
        /// Initializes a new instance of the <see cref="TracingDeviceInformationProvider"/> class.
        /// </summary>
        /// <param name="componentToDecorate">An instance of the <see cref="IDeviceInformationProvider"/> interface to decorate.</param>
        /// <param name="traceListener">An instance of a <see cref="ITraceListener" /> object.</param>
        /// <param name="currentManagedThreadIdProvider">An instance of an <see cref="IValueProvider{T}"/> interface to retrieve the current managed thread id.</param>
        /// <param name="operationIdProvider">An optional instance of the <see cref="IValueProvider{T}"/> interface to retrieve the operation identifier. When no provider is specified, <see cref="Guid.NewGuid()"/> is used to retrieve the operation identifier.</param>
        /// <exception cref="ArgumentNullException">Thrown when one or more arguments are null.</exception>
        public TracingDeviceInformationProvider(IDeviceInformationProvider componentToDecorate, ITraceListener traceListener, IValueProvider<int> currentManagedThreadIdProvider, IValueProvider<string> operationIdProvider = null)
            : base(componentToDecorate)
        {
            // The listener and the thread id provider are required; the operation id provider is
            // not.
            TraceListener = traceListener ?? throw new ArgumentNullException(nameof(traceListener));
            // Without this provider the trace could not record which thread ran the call.
            CurrentManagedThreadIdProvider = currentManagedThreadIdProvider ?? throw new ArgumentNullException(nameof(currentManagedThreadIdProvider));

            //operationIdProvider can be null, the use of it is optional.
            OperationIdProvider = operationIdProvider;
        }

        /// <summary>
        /// Gets the trace listener.
        /// </summary>
        /// <value>
        /// The trace listener.
        /// </value>
        protected virtual ITraceListener TraceListener { get; }

        /// <summary>
        /// Gets the provider that provides the current managed thread id.
        /// </summary>
        /// <value>
        /// The current managed thread id provider.
        /// </value>
        protected virtual IValueProvider<int> CurrentManagedThreadIdProvider { get; }

        /// <summary>
        /// Gets the operation identifier provider.
        /// </summary>
        /// <value>
        /// The operation identifier provider.
        /// </value>
        protected virtual IValueProvider<string> OperationIdProvider { get; }

        #region IDeviceInformationProvider Implementation

        /// <summary>
        ///  <see cref="IDeviceInformationProvider.GetDeviceInformation"/>.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token. Default is null.</param>
        /// <returns>
        /// <see cref="IDeviceInformationProvider.GetDeviceInformation"/>.
        /// </returns>
        protected override Task<DeviceInformation> GetDeviceInformation(CancellationToken? cancellationToken = null)
        {
            // Read once so the hash, the type and the call below all use the same instance.
            IDeviceInformationProvider decoratedInstance = DecoratedObject;
            // A new id is drawn on every call; the default gives each call its own GUID.
            string operationId = (OperationIdProvider ?? _Lazy_DefaultOperationIdProvider.Value).GetValue();

            // The hash code tells traced instances of the same type apart.
            return OperationTraceDecorator.DecorateWithTracing(
                TraceListener,
                CurrentManagedThreadIdProvider,
                operationId,
                decoratedInstance.GetHashCode().ToString(CultureInfo.InvariantCulture),
                decoratedInstance.GetType(),
                nameof(GetDeviceInformation),
                cToken => decoratedInstance.GetDeviceInformation(null),
                true,
                cancellationToken,
                new Tuple<string, object>(nameof(cancellationToken), cancellationToken));
        }
        #endregion
    }
}
