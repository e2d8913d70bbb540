/*
 * Wraps a geo location provider so that each lookup runs inside a tracing decorator. The call
 * passes along the trace listener, the thread id provider, an operation id and an identity for the
 * wrapped instance, and the decorator receives a delegate that performs the real lookup.
 */
using Selberio.Core;
using Bellelin.Core.Diagnostics.Tracing.TaskBased;
using Bellelin.Core.Providers;
using System;
using Bellelin.TV.Services.GeoLocationService;
using Bellelin.Core.DecoratorPattern;
using System.Threading.Tasks;
using Bellelin.TV.DataModel;
using System.Threading;
using System.Globalization;

namespace Bellelin.TV.Services.GeoLocationProvider
{
    public class TracingReadOnlyLocationProvider : DecoratingReadOnlyLocationProvider
    {
        public TracingReadOnlyLocationProvider(IReadOnlyGeoLocationProvider componentToDecorate, ITraceListener traceListener, IValueProvider<int> currentManagedThreadIdProvider, IValueProvider<string> operationIdProvider = null) : base(componentToDecorate)
        {
            TraceListener = traceListener ?? throw new ArgumentNullException(nameof(traceListener));
            CurrentManagedThreadIdProvider = currentManagedThreadIdProvider ?? throw new ArgumentNullException(nameof(currentManagedThreadIdProvider));
            OperationIdProvider = operationIdProvider;
        }

        protected virtual ITraceListener TraceListener { get; }
        protected virtual IValueProvider<int> CurrentManagedThreadIdProvider { get; }
        protected virtual IValueProvider<string> OperationIdProvider { get; }

        protected override Task<IGeoCoordinate> GetGeoLocation()
        {
            var decoratedInstance = DecoratedObject;
            // Without a supplied provider, a shared default is used; the id is read once per
            // lookup and passed to the decorator as a value.
            var operationId = (OperationIdProvider ?? _Lazy_DefaultOperationIdProvider.Value).GetValue();

            // The wrapped instance is identified by its hash code formatted with the invariant
            // culture, so the text does not depend on the current culture.
            return OperationTraceDecorator.DecorateWithTracing(
                TraceListener,
                CurrentManagedThreadIdProvider,
                operationId,
                decoratedInstance.GetHashCode().ToString(CultureInfo.InvariantCulture),
                decoratedInstance.GetType(),
                nameof(GetGeoLocation),
                cToken =>
                {
                    // The wrapped provider's interface method takes no token, so the one given to
                    // the delegate goes unused.
                    return decoratedInstance.GetGeoLocation();
                }
                );
        }

        /// <summary>
        /// PublicationOnly lets racing threads each build a provider, but only the first one
        /// finished is stored and returned to all of them.
        /// </summary>
        private static readonly Lazy<IValueProvider<string>> _Lazy_DefaultOperationIdProvider = new Lazy<IValueProvider<string>>(() =>
        {
            return new ValueProvider<string>(() => Guid.NewGuid().ToString());
        }, LazyThreadSafetyMode.PublicationOnly);
    }
}
