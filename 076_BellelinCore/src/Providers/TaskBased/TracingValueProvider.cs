/*
 * Decorates a provider so that every retrieval is routed through
 * OperationTraceDecorator.DecorateWithTracing. That call receives the trace listener, a thread id
 * provider, an operation id, the decorated object's hash code and type, the method name, and a
 * delegate that calls the base class's GetValue. The operation id comes from an optional provider
 * or, when none is given, a shared default that produces a new GUID string on each call. A plain
 * form and a context form exist, and the context form also reports the context as a traced
 * argument.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Diagnostics.Tracing.TaskBased;

namespace Bellelin.Core.Providers.TaskBased
{
    public class TracingValueProvider<TValue>
        : DecoratingValueProvider<TValue>
    {
        /// <summary>
        /// The listener and the thread id provider are required. A null operation id provider is
        /// accepted and means the GUID default is used at call time.
        /// </summary>
        public TracingValueProvider(
            IValueProvider<TValue> instanceToDecorate,
            Providers.IValueProvider<int> currentManagedThreadIdProvider,
            ITraceListener traceListener,
            Providers.IValueProvider<string> operationIdProvider
                = null
        )
            : base(instanceToDecorate)
        {
            CurrentManagedThreadIdProvider = currentManagedThreadIdProvider ?? throw new ArgumentNullException("currentManagedThreadIdProvider");
            TraceListener = traceListener ?? throw new ArgumentNullException("traceListener");
            OperationIdProvider = operationIdProvider;
        }
        /// <summary>
        /// PublicationOnly lets racing threads each build a default provider while only one is
        /// kept. Each of them wraps the same GUID-generating delegate, so discarding the extras
        /// changes no result.
        /// </summary>
        static readonly Lazy<Providers.IValueProvider<string>> _Lazy_DefaultOperationIdProvider
            = new Lazy<Providers.IValueProvider<string>>(
                () => new Providers.ValueProvider<string>(
                    () => Guid.NewGuid().ToString()
                ),
                LazyThreadSafetyMode.PublicationOnly
            );


        /// <summary>
        /// These properties are getter-only and virtual, so the values fixed by the constructor can
        /// still be replaced by a subclass override.
        /// </summary>
        protected virtual ITraceListener TraceListener { get; }
        protected virtual Providers.IValueProvider<int> CurrentManagedThreadIdProvider { get; }
        protected virtual Providers.IValueProvider<string> OperationIdProvider { get; }


        protected override Task<TValue> GetValue(Nullable<CancellationToken> cancellationToken)
        {
            // The decorated object is read once, so the hash code and type written to the trace
            // describe the same instance.
            IValueProvider<TValue>
                decoratedObject = DecoratedObject;

            String
                operationId
                    = (OperationIdProvider ?? _Lazy_DefaultOperationIdProvider.Value).GetValue();

            // The hash code is formatted with the invariant culture so the identifier string does
            // not vary with the current culture. The token is passed both to run the call and as a
            // named argument for the trace.
            return
                OperationTraceDecorator.DecorateWithTracing(
                    TraceListener,
                    CurrentManagedThreadIdProvider,
                    operationId,
                    decoratedObject.GetHashCode().ToString(CultureInfo.InvariantCulture),
                    decoratedObject.GetType(),
                    nameof(GetValue),
                    cToken => base.GetValue(cToken),
                    true,
                    cancellationToken,
                    new Tuple<String, Object>("cancellationToken", cancellationToken)
                );
        }
    }

    public class TracingValueProvider<TContext, TValue>
        : DecoratingValueProvider<TContext, TValue>
    {
        public TracingValueProvider(
            IValueProvider<TContext, TValue> instanceToDecorate,
            Providers.IValueProvider<int> currentManagedThreadIdProvider,
            ITraceListener traceListener,
            Providers.IValueProvider<TContext, string> operationIdProvider
                = null
        )
            : base(instanceToDecorate)
        {
            CurrentManagedThreadIdProvider = currentManagedThreadIdProvider ?? throw new ArgumentNullException("currentManagedThreadIdProvider");
            TraceListener = traceListener ?? throw new ArgumentNullException("traceListener");
            OperationIdProvider = operationIdProvider;
        }

        /// <summary>
        /// This default ignores the context, so context-based ids only come from a supplied
        /// provider.
        /// </summary>
        static readonly Lazy<Providers.IValueProvider<TContext, string>> _Lazy_DefaultOperationIdProvider
            = new Lazy<Providers.IValueProvider<TContext, string>>(
                ()
                    => new Providers.ValueProvider<TContext, string>(
                        ctx => Guid.NewGuid().ToString()
                    ),
                LazyThreadSafetyMode.PublicationOnly
            );


        protected virtual ITraceListener TraceListener { get; }
        protected virtual Providers.IValueProvider<int> CurrentManagedThreadIdProvider { get; }
        protected virtual Providers.IValueProvider<TContext, string> OperationIdProvider { get; }


        protected override Task<TValue> GetValue(TContext context, Nullable<CancellationToken> cancellationToken)
        {
            IValueProvider<TContext, TValue>
                decoratedObject = DecoratedObject;

            String
                operationId
                    = (OperationIdProvider ?? _Lazy_DefaultOperationIdProvider.Value).GetValue(context);

            // Both the context and the cancellation token are listed as named arguments, while the
            // delegate carries the same context into the base call.
            return
                OperationTraceDecorator.DecorateWithTracing(
                    TraceListener,
                    CurrentManagedThreadIdProvider,
                    operationId,
                    decoratedObject.GetHashCode().ToString(CultureInfo.InvariantCulture),
                    decoratedObject.GetType(),
                    nameof(GetValue),
                    cToken => base.GetValue(context, cToken),
                    true,
                    cancellationToken,
                    new Tuple<String, Object>("context", context),
                    new Tuple<String, Object>("cancellationToken", cancellationToken)
                );
        }
    }
}
