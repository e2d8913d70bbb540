/*
 * Immutable subscription offer with an integer id, a name, items and an availability range. It
 * serves the id in two forms: as an int through IIdentifiable<int>, and as its decimal string
 * through IIdentifiable<string>. String-based lookups such as the service's offer-id and package
 * matching therefore compare against the int rendered as text.
 */
using System;
using System.Collections.Generic;


using Bellelin.Core.Identification;
using Bellelin.Core.Range;
using Bellelin.TV.Subscription.API.Model;

namespace Bellelin.TV.Subscription.Implementation.Model
{
	public class SubscriptionOffer : ISubscriptionOffer, IIdentifiable<int>
	{
		public SubscriptionOffer(int id, string name, IEnumerable<ISubscriptionItem> items, IRange<DateTime> availability)
		{
			this.Id = id;
			this.Name = name;
			this.Items = items;
			this.Availability = availability;
		}

		protected virtual int Id { get; }
		protected virtual string Name { get; }
		protected virtual IEnumerable<ISubscriptionItem> Items { get; }
		protected virtual IRange<DateTime> Availability { get; }

		/// <see cref="ISubscriptionOffer.Name" />
		string ISubscriptionOffer.Name => this.Name;

		/// <see cref="ISubscriptionOffer.Items" />
		IEnumerable<ISubscriptionItem> ISubscriptionOffer.Items => this.Items;

		/// <see cref="ISubscriptionOffer.Availability" />
		IRange<DateTime> ISubscriptionOffer.Availability => this.Availability;

		/// <see cref="IIdentifiable{string}.Id" />
		string IIdentifiable<string>.Id => this.Id.ToString();

		/// <see cref="IEquatable{string}.Equals(string)"/>
		bool IEquatable<string>.Equals(string other)
		{
			// Matches only the exact text of the id: id 42 equals "42" but not "042" or " 42".
			return this.Id.ToString()?.Equals(other) ?? false;
		}

		/// <see cref="IIdentifiable{int}.Id" />
		int IIdentifiable<int>.Id => this.Id;

		/// <see cref="IEquatable{int}.Equals(int)"/>
		bool IEquatable<int>.Equals(int other) => this.Id.Equals(other);
	}
}
