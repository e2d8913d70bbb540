/*
 * Wraps a category together with a subscription item so one object serves as both, with category
 * behaviour from the base decorator and subscription-item members forwarded to the wrapped item.
 */
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Subscription.API.Model;
using Bellelin.TV.VODCatalog.API;

using System;

namespace Bellelin.TV.Application.Services.VODCatalog
{
    /// <summary>
    /// A Subscription Category
    /// </summary>
    public class SubscriptionCategory : CategoryDecorator, IDecorator<ISubscriptionItem>, ISubscriptionItem
    {
        /// <exception cref="ArgumentNullException"><paramref name="subscriptionItem"/> is <b>null</b>.</exception>
        public SubscriptionCategory(ISubscriptionItem subscriptionItem, ICategory category) : base(category)
            => DecoratedSubscriptionItem = subscriptionItem ?? throw new ArgumentNullException(nameof(subscriptionItem));

        /// <summary>
        /// Explicit implementation exposes the wrapped item through the generic decorator interface
        /// while keeping it non-public.
        /// </summary>
        ISubscriptionItem IDecorator<ISubscriptionItem>.DecoratedObject => DecoratedSubscriptionItem;
        protected virtual ISubscriptionItem DecoratedSubscriptionItem { get; }

        protected virtual string Name => DecoratedSubscriptionItem.Name;
        /// <summary>
        /// Routes through the protected virtual Name, so subclasses can change what interface
        /// callers see.
        /// </summary>
        string ISubscriptionItem.Name => Name;
    }
}
