using System;

namespace Bellelin.Core.Providers
{
    /// <summary>
    /// The <see cref="ContextualValueProviderToValueProviderAdapter{TContext,TValue}"/> class adapts a <see cref="IValueProvider{TContext,TValue}"/> (which requires a context as an argument during value retrieval) to a <see cref="IValueProvider{TValue}"/>
    /// (which does not require any context/arguments to provide its value); the adapted provider receives the default context.
    /// <para></para>
    /// <para>This helper class is intended to be used when a <see cref="IValueProvider{TValue}"/> is required but you have a
    /// <see cref="IValueProvider{TContext,TValue}"/> which is what needs to be injected.</para>
    /// </summary>
    /// <remarks>
    /// This adapter is the functional opposite of the <see cref="ValueProviderToContextualValueProviderAdapter{TMessage,TValue}"/>.
    /// </remarks>
    /// <typeparam name="TContext"></typeparam>
    /// <typeparam name="TValue"></typeparam>
    public class ContextualValueProviderToValueProviderAdapter<TContext, TValue> : BaseValueProvider<TValue>
    {
        #region Constructors
        /// <summary>
        /// Initializes a new <see cref="ContextualValueProviderToValueProviderAdapter{TContext,TValue}"/> which will provide values by invoking
        /// the specified <see cref="IValueProvider{TContext,TValue}"/> .
        /// </summary>
        /// <param name="providerToAdapt"></param>
        public ContextualValueProviderToValueProviderAdapter(IValueProvider<TContext, TValue> providerToAdapt)
        {
            // A null provider is rejected here so that GetValue never has to check for it.
            ValueProviderBeingAdapted = providerToAdapt ?? throw new ArgumentNullException(nameof(providerToAdapt));
        }
        #endregion

        #region Properties / Indexers
        /// <summary>
        /// The <see cref="IValueProvider{TContext,TValue}"/> which is being adapted.
        /// </summary>
        protected virtual IValueProvider<TContext, TValue> ValueProviderBeingAdapted { get; }
        #endregion

        #region (Abstract) BaseValueProvider<TValue> Members
        /// <summary>
        /// Retrieves the value being provided.
        /// </summary>
        /// <returns></returns>
        protected override TValue GetValue()
        {
            // The adapted provider is always called with default(TContext), which is null for
            // reference types and zero or empty for value types, so it must tolerate that context.
            return ValueProviderBeingAdapted.GetValue(input: default(TContext));
        }
        #endregion
    }
}
