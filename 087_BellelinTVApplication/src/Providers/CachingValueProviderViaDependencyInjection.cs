/*
 * Adapts a token-taking task provider to the Core caching base class. That base class gets the
 * same provider, cast to Core's parameterless Task-returning interface, along with a provider that
 * decides whether the value is stale. Token-based GetValue calls go to the base's parameterless
 * GetValue, and IDecorator exposes the wrapped provider.
 */
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class CachingValueProviderViaDependencyInjection<TValue> : global::Bellelin.Core.Providers.CachingValueProviderViaDependencyInjection<Task<TValue>>, IValueProvider<TValue>, IDecorator<IValueProvider<TValue>>
    {
        protected virtual IValueProvider<TValue> DecoratedObject
        {
            get;
        }

        /// <summary>
        /// The explicit cast requires freshValueProvider to also implement the Core Task-returning
        /// interface. Otherwise constructing this object throws InvalidCastException.
        /// </summary>
        public CachingValueProviderViaDependencyInjection(IValueProvider<TValue> freshValueProvider, global::Bellelin.Core.Providers.IValueProvider<Task<TValue>, bool> isValueStaleProvider) : base((global::Bellelin.Core.Providers.IValueProvider<Task<TValue>>)freshValueProvider, isValueStaleProvider)
        {
            this.DecoratedObject = freshValueProvider ?? throw new ArgumentNullException(nameof(freshValueProvider));
        }

        protected virtual Task<TValue> GetValue(CancellationToken? token)
        {
            return base.GetValue();
        }

        /// <summary>
        /// Hands back the undecorated provider, so code working through IDecorator can get past the
        /// caching layer.
        /// </summary>
        IValueProvider<TValue> IDecorator<IValueProvider<TValue>>.DecoratedObject
        {
            get
            {
                return this.DecoratedObject;
            }
        }

        Task<TValue> IValueProvider<TValue>.GetValue(CancellationToken? token)
        {
            return this.GetValue(token);
        }
    }
}
