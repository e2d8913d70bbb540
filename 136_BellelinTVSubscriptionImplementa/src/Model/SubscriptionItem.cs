/*
 * Stores a name given at construction and exposes it only through ISubscriptionItem.
 */
using Bellelin.TV.Subscription.API.Model;

namespace Bellelin.TV.Subscription.Implementation.Model
{
    public class SubscriptionItem : ISubscriptionItem
    {
        public SubscriptionItem(string name)
        {
            Name = name;
        }

        protected virtual string Name { get; }
        /// <summary>
        /// Forwards to the virtual property, so subclass overrides change what interface callers
        /// see.
        /// </summary>
        string ISubscriptionItem.Name => Name;
    }
}
