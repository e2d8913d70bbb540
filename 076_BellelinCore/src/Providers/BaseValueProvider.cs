namespace Bellelin.Core.Providers
{
    /// <summary>
    /// The <see cref="BaseValueProvider{TValue}"/>
    ///  class provides common functionality for all classes which provide a valie.
    /// </summary>
    /// <typeparam name="TValue">The type of value being provided.</typeparam>
    public abstract class BaseValueProvider<TValue> : IValueProvider<TValue>
    {
        /// <summary>
        /// Returns a <typeparamref name="TValue"/>.
        /// </summary>
        /// <returns></returns>
        protected abstract TValue GetValue();

        /// <summary>
        /// Explicit interface implementation: callers go through IValueProvider&lt;TValue&gt;,
        /// while subclasses supply the protected GetValue.
        /// </summary>
        TValue
            IValueProvider<TValue>.GetValue()
        {
            return GetValue();
        }
    }

    /// <summary>
    /// The <see cref="BaseValueProvider{TContext,TValue}"/>
    ///  class provides common functionality for all classes which provide a valie.
    /// </summary>
    /// <typeparam name="TValue">The type of value being provided.</typeparam>
    public abstract class BaseValueProvider<TContext, TValue> : IValueProvider<TContext, TValue>
    {
        /// <summary>
        /// Returns a value of type <typeparamref name="TValue"/>.
        /// </summary>
        /// <param name="context">The context/arg required by the provider.</param>
        /// <returns></returns>
        protected abstract TValue GetValue(TContext context);

        /// <summary>
        /// Same forwarding for the contextual form: the context is passed through unchanged.
        /// </summary>
        TValue
            IValueProvider<TContext, TValue>.GetValue(TContext context)
        {
            return GetValue(context);
        }
    }
}
