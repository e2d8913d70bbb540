/*
 * Wraps a provider so that it is built only when its value is first requested, holding it in a
 * Lazy and asking it for a fresh value on each call.
 */
using System;

using Bellelin.Core.Providers;

namespace Bellelin.TV.Application.Providers
{
    public class LazyValueProvider<T> : IValueProvider<T>
    {
        protected virtual Lazy<IValueProvider<T>> LazyValueProviderObject { get; }

        public LazyValueProvider(Func<IValueProvider<T>> creationFunction)
        {
            if (creationFunction == null)
                throw new ArgumentNullException(nameof(creationFunction));

            // A Lazy built from a factory alone uses full thread-safe publication, so the factory
            // runs once, and an exception it throws is cached and rethrown on later calls.
            LazyValueProviderObject = new Lazy<IValueProvider<T>>(creationFunction);
        }

        /// <summary>
        /// Accepting an existing Lazy lets several wrappers share one inner provider.
        /// </summary>
        public LazyValueProvider(Lazy<IValueProvider<T>> lazyCreationValueProvider)
        {
            if (lazyCreationValueProvider == null)
                throw new ArgumentNullException(nameof(lazyCreationValueProvider));

            LazyValueProviderObject = lazyCreationValueProvider;
        }

        #region IValueProvider<T>

        T IValueProvider<T>.GetValue()
        {
            return GetValue();
        }

        #endregion

        protected virtual T GetValue()
        {
            return LazyValueProviderObject.Value.GetValue();
        }
    }
}
