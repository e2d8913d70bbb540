/*
 * The base for subscription decorators forwards both operations to a wrapped ISubscriptionService.
 * A subclass overrides only the operation it changes and calls base to continue down the chain.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{
    public abstract class SubscriptionServiceDecorator : SubscriptionServiceBase, IDecorator<ISubscriptionService>
    {
        /// <summary>
        /// Required: the constructor rejects null. Each call is made through the interface, so the
        /// wrapped object can itself be another decorator.
        /// </summary>
        protected virtual ISubscriptionService DecoratedObject { get; }

        public SubscriptionServiceDecorator(ISubscriptionService decoratedObject)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        /// <summary>
        /// Exposes the wrapped service through IDecorator without making the protected property
        /// public.
        /// </summary>
        ISubscriptionService IDecorator<ISubscriptionService>.DecoratedObject => DecoratedObject;

        /// <summary>
        /// A plain pass-through. Subclasses call this through base to reach the next service in the
        /// chain.
        /// </summary>
        protected override Task<IDomainModelResult<IFeatureSubscription>> GetFeatureSubscription(IAccount account, CancellationToken? token = null)
        {
            return DecoratedObject.GetFeatureSubscription(account, token);
        }

        protected override Task<IDomainModelResult<System.Collections.Generic.ICollection<ISubscription>>> GetSubscriptions(IAccount account, CancellationToken? token = null)
        {
            return DecoratedObject.GetSubscriptions(account, token);
        }
    }
}
