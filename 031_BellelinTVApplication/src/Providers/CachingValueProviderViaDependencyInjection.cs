/*
 * Exposes the Task<TValue> produced by the core caching base class through the cancellation-aware,
 * task-based provider interface.
 */
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Providers.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class CachingValueProviderViaDependencyInjection<TValue> : Bellelin.Core.Providers.CachingValueProviderViaDependencyInjection<Task<TValue>>, IValueProvider<TValue>, Bellelin.Core.Providers.IValueProvider<Task<TValue>>, IDecorator<IValueProvider<TValue>>
    {
        protected virtual IValueProvider<TValue> DecoratedObject { get; }

        /// <summary>
        /// The token is not forwarded, so every call returns whatever the base class's
        /// parameterless GetValue yields, whether or not the token is cancelled.
        /// </summary>
        protected virtual Task<TValue> GetValue(CancellationToken? token)
        {
            return base.GetValue();
        }

        IValueProvider<TValue> IDecorator<IValueProvider<TValue>>.DecoratedObject => DecoratedObject;

        Task<TValue> IValueProvider<TValue>.GetValue(CancellationToken? token)
        {
            return GetValue(token);
        }
    }
}
