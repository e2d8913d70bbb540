/*
 * Immutable package model that exposes an identifier and its items only through explicit IPackage,
 * IIdentifiable<string> and IEquatable<string> members. The identifier is required, while the
 * items are stored as passed.
 */
using System;
using System.Collections.Generic;


using Bellelin.Core.Identification;
using Bellelin.TV.Subscription.API.Model;
using IPackageItem = Bellelin.TV.Subscription.API.IPackageItem;

namespace Bellelin.TV.Subscription.Implementation.Model
{
	public class Package : IPackage
	{
		public Package(string id, IEnumerable<IPackageItem> items)
		{
			// A null id is rejected here, so the string equality check below can only see null if
			// a subclass overrides Id.
			this.Id = id ?? throw new ArgumentNullException(nameof(id));
			this.Items = items;
		}

		protected virtual string Id { get; }
		protected virtual IEnumerable<IPackageItem> Items { get; }

		/// <see cref="IPackage.Items" />
		IEnumerable<IPackageItem> IPackage.Items => this.Items;

		/// <see cref="IIdentifiable{string}.Id" />
		string IIdentifiable<string>.Id => this.Id;

		/// <see cref="IEquatable{string}.Equals(string)"/>
		bool IEquatable<string>.Equals(string other)
		{
			// Compares with ordinal string equality, so "Sports" equals "Sports" but not "sports".
			// A null Id yields false rather than throwing.
			return this.Id?.Equals(other) ?? false;
		}
	}
}
