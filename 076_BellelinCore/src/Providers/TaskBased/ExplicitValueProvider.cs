/*
 * Builds value providers from a fixed value, a factory, a task or an asynchronous delegate, in one
 * form without and one form with a context argument. Every constructor funnels into the delegate
 * constructor. That constructor wraps the delegate so that any retrieval yielding null fails with
 * ValueNullException instead of returning null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Providers.TaskBased
{
    public class ExplicitValueProvider<TValue>
        : ValueProvider<TValue>
        where TValue
        : class
    {
        /// <summary>
        /// Returns a new delegate that awaits the original without resuming on the captured context
        /// and rejects a null result. A null value passed to a constructor is therefore only
        /// detected when the value is retrieved, not when the provider is built.
        /// </summary>
        static Func<Nullable<CancellationToken>, Task<TValue>> DecorateWithNonNullAssertion(
            Func<Nullable<CancellationToken>, Task<TValue>> valueTaskRetrievalDelegate
        )
        {
            return async cToken =>
            {
                TValue result
                    = await valueTaskRetrievalDelegate(cToken).ConfigureAwait(false);

                if (null == result)
                    throw new ValueNullException();

                return
                    result;
            };
        }

        public ExplicitValueProvider(TValue value)
            : this(_ => Task.FromResult(value))
        { }

        /// <summary>
        /// The factory is invoked again on every retrieval rather than once, and the cancellation
        /// token is ignored.
        /// </summary>
        public ExplicitValueProvider(Func<TValue> valueRetrievalDelegate)
            : this(_ => Task.FromResult(valueRetrievalDelegate()))
        { }

        /// <summary>
        /// Every retrieval returns this same task instance, so its result or fault is shared by all
        /// callers.
        /// </summary>
        public ExplicitValueProvider(Task<TValue> valueTask)
            : this(_ => valueTask)
        { }

        public ExplicitValueProvider(Func<Nullable<CancellationToken>, Task<TValue>> valueTaskRetrievalDelegate)
            : base(DecorateWithNonNullAssertion(valueTaskRetrievalDelegate))
        { }
    }

    public class ExplicitValueProvider<TContext, TValue>
        : ValueProvider<TContext, TValue>
        where TValue
        : class
    {
        static Func<TContext, Nullable<CancellationToken>, Task<TValue>> DecorateWithNonNullAssertion(
            Func<TContext, Nullable<CancellationToken>, Task<TValue>> valueTaskRetrievalDelegate
        )
        {
            return async (ctxt, cToken) =>
            {
                TValue result
                    = await valueTaskRetrievalDelegate(ctxt, cToken).ConfigureAwait(false);

                if (null == result)
                    throw new ValueNullException();

                return
                    result;
            };
        }

        public ExplicitValueProvider(TValue value)
            : this((ctxt, cToken) => Task.FromResult(value))
        { }

        /// <summary>
        /// The context is forwarded to the factory on each call, while the cancellation token is
        /// discarded.
        /// </summary>
        public ExplicitValueProvider(Func<TContext, TValue> valueRetrievalDelegate)
            : this((ctxt, _) => Task.FromResult(valueRetrievalDelegate(ctxt)))
        { }

        public ExplicitValueProvider(Task<TValue> valueTask)
            : this((ctxt, cToken) => valueTask)
        { }

        public ExplicitValueProvider(Func<TContext, Nullable<CancellationToken>, Task<TValue>> valueTaskRetrievalDelegate)
            : base(DecorateWithNonNullAssertion(valueTaskRetrievalDelegate))
        { }
    }
}
