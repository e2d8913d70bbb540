/*
 * Immutable subscription item that carries only a name, exposed through ISubscriptionItem.Name.
 */
using Bellelin.TV.Subscription.API.Model;

namespace Bellelin.TV.Subscription.Implementation.Model
{
	public class SubscriptionItem : ISubscriptionItem
	{
		public SubscriptionItem(string name)
		{
			this.Name = name;
		}

		protected virtual string Name { get; }

		/// <see cref="ISubscriptionItem.Name" />
		string ISubscriptionItem.Name => this.Name;
	}
}
