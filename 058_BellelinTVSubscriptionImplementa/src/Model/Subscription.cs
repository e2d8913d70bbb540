/*
 * Immutable subscription model that pairs a start time and an optional end time with the offer it
 * belongs to. The values are read only through explicit ISubscription members, and subclasses can
 * reshape them through the protected virtual properties.
 */
using System;


using Bellelin.TV.Subscription.API.Model;

namespace Bellelin.TV.Subscription.Implementation.Model
{
	public class Subscription : ISubscription
	{
		/// <summary>
		/// Stores all three arguments as given, without checks; endAt may be null.
		/// </summary>
		public Subscription(DateTime startedAt, DateTime? endAt, ISubscriptionOffer subscriptionOffer)
		{
			this.StartedAt = startedAt;
			this.EndAt = endAt;
			this.SubscriptionOffer = subscriptionOffer;
		}

		protected virtual DateTime StartedAt { get; }
		protected virtual DateTime? EndAt { get; }
		protected virtual ISubscriptionOffer SubscriptionOffer { get; }

		/// <see cref="ISubscription.StartedAt" />
		DateTime ISubscription.StartedAt => this.StartedAt;

		/// <see cref="ISubscription.EndAt" />
		DateTime? ISubscription.EndAt => this.EndAt;

		/// <see cref="ISubscription.SubscriptionOffer" />
		ISubscriptionOffer ISubscription.SubscriptionOffer => this.SubscriptionOffer;
	}
}
