using System;

namespace Bellelin.Core.Providers
{
    /// <summary>
    /// The <see cref="CachingValueProviderViaDependencyInjection{TValue}"/> class caches the component which has been provided as a dependency.
    /// </summary>
    /// <remarks>
    /// Caching works as follows: When <see cref="IValueProvider{TValue}.GetValue"/> is called, the component represented by
    /// this class fetches a new instance of component by delegating the call to its <see cref="FreshValueProvider"/> and
    /// caches it for future calls to use.
    /// <para></para>When a subsequent call comes, if the <see cref="IsValueStaleProvider"/> says that the cached value is stale, 
    /// a new fresh value is obtained and cached.
    /// </remarks>
    /// <typeparam name="TValue"></typeparam>
    public class CachingValueProviderViaDependencyInjection<TValue> : BaseCachingValueProvider<TValue>
    {
        #region Constructors
        /// <summary>
        /// Return the caching <see cref="IValueProvider{TValue}"/>.
        /// </summary>
        /// <param name="freshValueProvider"></param>
        public CachingValueProviderViaDependencyInjection(IValueProvider<TValue> freshValueProvider, IValueProvider<TValue, bool> isValueStaleProvider)
        {
            // Both dependencies are required; the base class calls them without null checks.
            _FreshValueProvider = freshValueProvider ?? throw new ArgumentNullException(nameof(freshValueProvider));
            _IsValueStaleProvider = isValueStaleProvider ?? throw new ArgumentNullException(nameof(isValueStaleProvider));
        }
        #endregion

        #region Implementations

        #region BaseCachingValueProvider<TValue>
        /// <summary>
        /// These properties expose the injected providers to BaseCachingValueProvider, which drives
        /// the caching and locking.
        /// </summary>
        protected override IValueProvider<TValue> FreshValueProvider => _FreshValueProvider;

        protected override IValueProvider<TValue, bool> IsValueStaleProvider => _IsValueStaleProvider;
        #endregion
        #endregion

        #region Fields / Constants
        private readonly IValueProvider<TValue> _FreshValueProvider;

        private readonly IValueProvider<TValue, bool> _IsValueStaleProvider;
        #endregion
    }
}
