using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Providers.TaskBased
{
    /// <summary>
    /// The <see cref="ValueProviderToContextualValueProviderAdapter{TContext,TValue}"/> class adapts a <see cref="IValueProvider{TValue}"/> (which does not require any context/arguments to provide its value) to a <see cref="IValueProvider{TContext,TValue}"/>
    /// (which does require a context as an argument during value retrieval but does not actually use it).
    /// <para></para>
    /// <para>This helper class is intended to be used when a <see cref="IValueProvider{TContext,TValue}"/> is required but no context is needed but you have a
    /// lower-level <see cref="IValueProvider{TValue}"/> which is what needs to be injected.</para>
    /// </summary>
    /// <remarks>
    /// This adapter is the functional opposite of the <see cref="ContextualValueProviderToValueProviderAdapter{TContext,TValue}"/>.
    /// </remarks>
    /// <typeparam name="TContext"></typeparam>
    /// <typeparam name="TValue"></typeparam>
    public class ValueProviderToContextualValueProviderAdapter<TContext, TValue> : BaseValueProvider<TContext, TValue>
    {
        #region Constructors
        /// <summary>
        /// Initializes a new <see cref="ValueProviderToContextualValueProviderAdapter{TContext,TValue}"/> which will provide values by invoking
        /// the specified <see cref="IValueProvider{TValue}"/> .
        /// </summary>
        /// <param name="providerToAdapt"></param>
        public ValueProviderToContextualValueProviderAdapter(IValueProvider<TValue> providerToAdapt)
        {
            // A null provider is rejected here so that GetValue never has to check for it.
            ValueProviderBeingAdapted = providerToAdapt ?? throw new ArgumentNullException(nameof(providerToAdapt));
        }
        #endregion

        #region Properties / Indexers
        /// <summary>
        /// The <see cref="IValueProvider{TValue}"/> which is being adapted.
        /// </summary>
        protected virtual IValueProvider<TValue> ValueProviderBeingAdapted { get; }
        #endregion

        #region (Abstract) BaseValueProvider<TContext,TValue> Members
        /// <summary>
        /// Retrieves the value being provided.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        protected override Task<TValue> GetValue(TContext context, CancellationToken? cancellationToken)
        {
            // The context is ignored, and only the cancellation token reaches the adapted
            // provider.
            return ValueProviderBeingAdapted.GetValue(cancellationToken);
        }
        #endregion
    }
}
