/*
 * Synchronous counterpart that wraps the provider in a Lazy, so it is built on the first GetValue
 * and reused afterwards. Either a creation function or an existing Lazy can be supplied. A
 * creation function is wrapped in a new Lazy using the default thread-safe mode.
 */
using Bellelin.Core.Providers;
using System;

namespace Bellelin.TV.Application.Providers
{
    public class LazyValueProvider<T> : IValueProvider<T>
    {
        protected virtual Lazy<IValueProvider<T>> LazyValueProviderObject { get; }

        public LazyValueProvider(Func<IValueProvider<T>> creationFunction)
        {
            LazyValueProviderObject = new Lazy<IValueProvider<T>>(creationFunction ??
                                                                  throw new ArgumentNullException(
                                                                      nameof(creationFunction)));
        }

        public LazyValueProvider(Lazy<IValueProvider<T>> lazyCreationValueProvider)
        {
            LazyValueProviderObject = lazyCreationValueProvider ??
                                      throw new ArgumentNullException(nameof(lazyCreationValueProvider));
        }

        #region Interface Mapping

        T IValueProvider<T>.GetValue() => GetValue();

        #endregion Interface Mapping

        protected virtual T GetValue()
        {
            // Each call queries the wrapped provider again; only the provider's creation is
            // cached, not the value it returns.
            return LazyValueProviderObject.Value.GetValue();
        }
    }
}
