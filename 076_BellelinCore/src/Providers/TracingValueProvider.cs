/*
 * Decorates value providers so each GetValue call runs through
 * OperationTraceDecorator.DecorateWithTracing, which receives a trace listener, the calling
 * thread's ID, an operation ID, the decorated instance's hash code and type, and the operation to
 * run. One class serves providers without a context and the other providers with one; the
 * contextual one also passes the context as a named argument and lets the operation ID depend on
 * it. When no operation ID provider is supplied, a shared default returns a new GUID string on
 * each call.
 */
using System;
using System.Globalization;
using System.Threading;
using Bellelin.Core.Diagnostics.Tracing;

namespace Bellelin.Core.Providers
{
    public class TracingValueProvider<TValue> : DecoratingValueProvider<TValue>
    {
        #region Constants / Fields
        /// <summary>
        /// Being static in a generic class, there is one default per closed TValue type;
        /// PublicationOnly lets racing first accesses each run the factory, but all of them then
        /// see the same stored instance.
        /// </summary>
        private static readonly Lazy<IValueProvider<string>> _Lazy_DefaultOperationIdProvider =
            new Lazy<IValueProvider<string>>(() =>
                new ValueProvider<string>(() => Guid.NewGuid().ToString()),
                    LazyThreadSafetyMode.PublicationOnly);
        #endregion

        #region Constructors

        public TracingValueProvider(
            IValueProvider<TValue> instanceToDecorate,
            IValueProvider<int> currentManagedThreadIdProvider,
            ITraceListener traceListener,
            IValueProvider<string> operationIdProvider = null)
                : base(instanceToDecorate)
        {
            CurrentManagedThreadIdProvider =
                currentManagedThreadIdProvider ?? throw new ArgumentNullException(nameof(currentManagedThreadIdProvider));

            TraceListener =
                traceListener ?? throw new ArgumentNullException(nameof(traceListener));

            // Null is allowed here, unlike the other two arguments; GetValue then falls back to
            // the shared default.
            OperationIdProvider = operationIdProvider;
        }
        #endregion

        #region Properties / Indexers

        protected virtual ITraceListener TraceListener { get; }

        protected virtual IValueProvider<int> CurrentManagedThreadIdProvider { get; }

        protected virtual IValueProvider<string> OperationIdProvider { get; }
        #endregion

        #region (Override) DecoratingValueProvider Members

        protected override TValue GetValue()
        {
            // Reading the virtual DecoratedObject once makes the traced hash code and type come
            // from the same instance.
            IValueProvider<TValue> decoratedObject = DecoratedObject;

            var operationIdProvider =
                OperationIdProvider ??
                _Lazy_DefaultOperationIdProvider.Value; // Lazy-create.

            // A new ID is taken for every call, so with the default provider two calls on the same
            // instance get different GUIDs.
            string operationId = operationIdProvider.GetValue();

            // The thread ID is read here, before the operation runs. base.GetValue is needed in
            // the lambda: an unqualified GetValue would dispatch to this override again and
            // recurse without end.
            return OperationTraceDecorator.DecorateWithTracing<TValue>(
                traceListener: TraceListener,
                currentManagedThreadId: CurrentManagedThreadIdProvider.GetValue(),
                operationId: operationId,
                instanceId: decoratedObject.GetHashCode().ToString(CultureInfo.InvariantCulture),
                typeOfInstanceBeingTraced: decoratedObject.GetType(),
                operationName: nameof(GetValue),
                operationToTrace: () => base.GetValue(),
                ignoreFailuresDueToTracing: true);
        }
        #endregion
    }

    public class TracingValueProvider<TContext, TValue> : DecoratingValueProvider<TContext, TValue>
    {
        #region Constants / Fields
        private static readonly Lazy<IValueProvider<TContext, string>> _Lazy_DefaultOperationIdProvider =
            new Lazy<IValueProvider<TContext, string>>(() =>
                new ValueProvider<TContext, string>((Func<TContext, string>)((TContext ctx) => Guid.NewGuid().ToString())),
                    LazyThreadSafetyMode.PublicationOnly);
        #endregion

        #region Constructors

        public TracingValueProvider(
            IValueProvider<TContext, TValue> instanceToDecorate,
            IValueProvider<int> currentManagedThreadIdProvider,
            ITraceListener traceListener,
            IValueProvider<TContext, string> operationIdProvider = null)
                : base(instanceToDecorate)
        {
            CurrentManagedThreadIdProvider =
                currentManagedThreadIdProvider ?? throw new ArgumentNullException(nameof(currentManagedThreadIdProvider));

            TraceListener =
                traceListener ?? throw new ArgumentNullException(nameof(traceListener));

            OperationIdProvider = operationIdProvider;
        }
        #endregion

        #region Properties / Indexers

        protected virtual ITraceListener TraceListener { get; }

        protected virtual IValueProvider<int> CurrentManagedThreadIdProvider { get; }

        protected virtual IValueProvider<TContext, string> OperationIdProvider { get; }
        #endregion

        #region (Override) DecoratingValueProvider Members

        protected override TValue GetValue(TContext context)
        {
            IValueProvider<TContext, TValue> decoratedObject = DecoratedObject;

            var operationIdProvider =
                OperationIdProvider ??
                _Lazy_DefaultOperationIdProvider.Value; // Lazy-create.

            // The context reaches the operation ID provider too, though the default ignores it and
            // returns a GUID.
            string operationId = operationIdProvider.GetValue(context);

            // The context is also traced as an argument named "context".
            return OperationTraceDecorator.DecorateWithTracing<TValue>(
                traceListener: TraceListener,
                currentManagedThreadId: CurrentManagedThreadIdProvider.GetValue(),
                operationId: operationId,
                instanceId: decoratedObject.GetHashCode().ToString(CultureInfo.InvariantCulture),
                typeOfInstanceBeingTraced: decoratedObject.GetType(),
                operationName: nameof(GetValue),
                operationToTrace: () => base.GetValue(context),
                ignoreFailuresDueToTracing: true,
                args: new Tuple<string, object>(nameof(context), context));
        }
        #endregion
    }
}
