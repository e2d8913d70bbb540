/*
 * Decorates a provider so that each retrieval goes to an operation synchronizer, together with an
 * operation id string and a dictionary from ids to tasks, instead of calling the decorated
 * provider directly. The id comes from a pluggable string provider. The dictionary is either
 * supplied or a static one shared by every instance of the same closed generic type. Shorter
 * constructors fill in those defaults and chain down to the full constructor, which rejects a null
 * dictionary or id provider.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Collections;
using Bellelin.Core.OperationSynchronization.TaskBased;

namespace Bellelin.Core.Providers.TaskBased
{
    public class SynchronizingValueProvider<TValue>
        : DecoratingValueProvider<TValue>
    {
        public SynchronizingValueProvider(
            IValueProvider<TValue> instanceToDecorate,
            IConcurrentDictionary<string, Task<TValue>> synchronizationContexts,
            Providers.IValueProvider<string> operationIdProvider
        )
            : base(instanceToDecorate)
        {
            _SynchronizationContexts = synchronizationContexts ?? throw new ArgumentNullException("synchronizationContexts");
            _OperationIdProvider = operationIdProvider ?? throw new ArgumentNullException("operationIdProvider");
        }

        /// <summary>
        /// Uses the static shared dictionary, so this instance can share entries with any other
        /// instance of the same generic type that also relies on the default.
        /// </summary>
        public SynchronizingValueProvider(
            IValueProvider<TValue> instanceToDecorate,
            Providers.IValueProvider<string> operationIdProvider
        )
            : this(instanceToDecorate, _Shared_SynchronizationContexts, operationIdProvider)
        { }

        /// <summary>
        /// The default id is the decorated object's runtime type name, read once here. For example,
        /// two instances decorating objects of the same type get the same id and therefore use the
        /// same dictionary key.
        /// </summary>
        public SynchronizingValueProvider(
            IValueProvider<TValue> instanceToDecorate,
            IConcurrentDictionary<string, Task<TValue>> synchronizationContexts
        )
            : this(
                instanceToDecorate,
                synchronizationContexts,
                new
                    Providers.ValueProvider<string>(
                        instanceToDecorate?.GetType().FullName
                    )
            )
        { }

        public SynchronizingValueProvider(
            IValueProvider<TValue> instanceToDecorate
        )
            : this(instanceToDecorate, _Shared_SynchronizationContexts)
        { }

        /// <summary>
        /// A fresh id is requested from the id provider on every call, before the synchronizer is
        /// invoked.
        /// </summary>
        protected override Task<TValue> GetValue(Nullable<CancellationToken> cancellationToken)
        {
            return
                ParameterlessOperationSynchronizer<TValue>.PerformOperation(
                    _SynchronizationContexts,
                    _OperationIdProvider.GetValue(),
                    DecoratedObject,
                    cancellationToken
                );
        }

        /* Fields */
        readonly IConcurrentDictionary<string, Task<TValue>> _SynchronizationContexts;
        readonly Providers.IValueProvider<string> _OperationIdProvider;
        static readonly IConcurrentDictionary<string, Task<TValue>> _Shared_SynchronizationContexts
            = new ThreadSafeDictionary<string, Task<TValue>>();
    }

    public class SynchronizingValueProvider<TContext, TValue>
        : DecoratingValueProvider<TContext, TValue>
    {
        public SynchronizingValueProvider(
            IValueProvider<TContext, TValue> instanceToDecorate,
            IConcurrentDictionary<string, Task<TValue>> synchronizationContexts,
            Providers.IValueProvider<TContext, string> operationIdProvider
        )
            : base(instanceToDecorate)
        {
            _SynchronizationContexts = synchronizationContexts ?? throw new ArgumentNullException("synchronizationContexts");
            _OperationIdProvider = operationIdProvider ?? throw new ArgumentNullException("operationIdProvider");
        }

        public SynchronizingValueProvider(
            IValueProvider<TContext, TValue> instanceToDecorate,
            Providers.IValueProvider<TContext, string> operationIdProvider
        )
            : this(instanceToDecorate, _Shared_SynchronizationContexts, operationIdProvider)
        { }

        /// <summary>
        /// The default id is computed per call from the decorated object's type name and the
        /// context. A decorated type A.B with context 42 gives "A.B_42", and a null string context
        /// gives "A.B_System.String_null". Contexts whose ToString results match therefore map to
        /// the same key.
        /// </summary>
        public SynchronizingValueProvider(
            IValueProvider<TContext, TValue> instanceToDecorate,
            IConcurrentDictionary<string, Task<TValue>> synchronizationContexts
        )
            : this(
                instanceToDecorate,
                synchronizationContexts,
                new
                    Providers.ValueProvider<TContext, string>(
                        ctx =>
                            $"{instanceToDecorate.GetType().FullName}_{(null == ctx ? typeof(TContext).FullName + "_null" : ctx.ToString())}"
                    )
            )
        { }

        public SynchronizingValueProvider(
            IValueProvider<TContext, TValue> instanceToDecorate
        )
            : this(instanceToDecorate, _Shared_SynchronizationContexts)
        { }

        /* Methods */
        protected override Task<TValue> GetValue(TContext context, Nullable<CancellationToken> cancellationToken)
        {
            // Unlike the parameterless form, the context is passed both to the id provider and on
            // to the synchronizer along with the decorated provider.
            return
                OperationSynchronizer<TContext, TValue>.PerformOperation(
                    _SynchronizationContexts,
                    _OperationIdProvider.GetValue(context),
                    DecoratedObject,
                    context,
                    cancellationToken
                );
        }

        /* Fields */
        readonly IConcurrentDictionary<string, Task<TValue>> _SynchronizationContexts;
        readonly Providers.IValueProvider<TContext, string> _OperationIdProvider;
        /// <summary>
        /// Static fields exist per closed generic type, so this default dictionary is shared only
        /// among instances with the same TContext and TValue.
        /// </summary>
        static readonly IConcurrentDictionary<string, Task<TValue>> _Shared_SynchronizationContexts
            = new ThreadSafeDictionary<string, Task<TValue>>();
    }
}
