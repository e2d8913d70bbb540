using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Providers.TaskBased
{
    /// <summary>
    /// The <see cref="BaseValueProvider{TValue}"/>
    ///  class provides common functionality for all classes which provide a valie.
    /// </summary>
    /// <typeparam name="TValue">The type of value being provided.</typeparam>
    public abstract class BaseValueProvider<TValue> : IValueProvider<TValue>, Providers.IValueProvider<Task<TValue>>
    {
        /// <summary>
        /// Returns a <typeparamref name="TValue"/>.
        /// </summary>
        /// <returns></returns>
        protected abstract Task<TValue> GetValue(CancellationToken? cancellationToken);

        /// <summary>
        /// Explicit interface implementation: callers go through IValueProvider&lt;TValue&gt;,
        /// while subclasses supply the protected GetValue.
        /// </summary>
        Task<TValue> IValueProvider<TValue>.GetValue(CancellationToken? cancellationToken)
        {
            return GetValue(cancellationToken);
        }

        /// <summary>
        /// Also usable wherever a synchronous provider of Task&lt;TValue&gt; is expected; that path
        /// passes no cancellation token.
        /// </summary>
        Task<TValue>
            Providers.IValueProvider<Task<TValue>>.GetValue()
        {
            return GetValue(cancellationToken: null);
        }
    }

    /// <summary>
    /// The <see cref="BaseValueProvider{TContext,TValue}"/>
    ///  class provides common functionality for all classes which provide a valie.
    /// </summary>
    /// <typeparam name="TValue">The type of value being provided.</typeparam>
    public abstract class BaseValueProvider<TContext, TValue> : IValueProvider<TContext, TValue>, Providers.IValueProvider<TContext, Task<TValue>>
    {
        /// <summary>
        /// Returns a value of type <typeparamref name="TValue"/>.
        /// </summary>
        /// <param name="context">The context/arg required by the provider.</param>
        /// <returns></returns>
        protected abstract Task<TValue> GetValue(TContext context, CancellationToken? cancellationToken);

        /// <summary>
        /// Explicit interface implementation: callers go through IValueProvider&lt;TContext,
        /// TValue&gt;, while subclasses supply the protected GetValue.
        /// </summary>
        Task<TValue> IValueProvider<TContext, TValue>.GetValue(TContext context, CancellationToken? cancellationToken)
        {
            return GetValue(context, cancellationToken);
        }

        /// <summary>
        /// The synchronous contextual view forwards the context and passes a null cancellation
        /// token.
        /// </summary>
        Task<TValue>
            Providers.IValueProvider<TContext, Task<TValue>>.GetValue(TContext context)
        {
            return GetValue(context, cancellationToken: null);
        }
    }
}
