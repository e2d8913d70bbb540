/*
 * Wraps one non-empty string so the same value can be passed where a VOD variant ID or a rent item
 * ID is expected. Every equality path (the Equals overrides, the == operators and the interface
 * Equals methods) comes down to comparing Id strings, and the hash code is the Id's, so instances
 * that are equal hash alike.
 */
using Bellelin.API.VODCatalog;
using Bellelin.Core.Identification;
using Bellelin.TV.Renting.API;
using System;

namespace Bellelin.TV.Application.Services.VODCatalog
{
	/// <summary>
	/// Represents both an ID for a VOD variant or a ID for an item in the Rent Item list.
	/// </summary>
	public class VODVariantIdRentItemIdAdapter : IVODVariantId, IRentItemId, IEquatable<IVODVariantId>
	{
		/// <param name="id">The ID of the variant.</param>
		public VODVariantIdRentItemIdAdapter(string id) {
			// An empty string is rejected as well as null, and both raise ArgumentNullException.
			if (String.IsNullOrEmpty(id)) {
				throw new ArgumentNullException("id");
			}
			Id = id;
		}

		/// <summary>
		/// Gets the ID.
		/// </summary>
		public virtual string Id { get; }

		/// <summary>
		/// Compares against a raw string; a null argument yields false.
		/// </summary>
		public bool Equals(string other) => Id.Equals(other);

		public override string ToString() => Id;

		/// <summary>
		/// Only another adapter can match here, because any other object becomes null through the
		/// cast and this instance is never null.
		/// </summary>
		public override bool Equals(object obj) => this == (obj as VODVariantIdRentItemIdAdapter);

		public override int GetHashCode() => Id.GetHashCode();

		#region == and != overloads for VODVariantIdRentItemIdAdapter

		public static bool operator ==(VODVariantIdRentItemIdAdapter x, VODVariantIdRentItemIdAdapter y) {
			if (ReferenceEquals(x, y)) {
				return true;
			} else if (x is null || y is null) {
				return false;
			}
			// String == is ordinal and case-sensitive, so "M1" and "m1" differ.
			return x.Id == y.Id;
		}

		public static bool operator !=(VODVariantIdRentItemIdAdapter x, VODVariantIdRentItemIdAdapter y) => !(x == y);

		public static bool operator ==(VODVariantIdRentItemIdAdapter x, IVODVariantId y) {
			if (ReferenceEquals(x, y)) {
				return true;
			} else if (x is null || y is null) {
				return false;
			}
			// Matches any implementation by its Id, so an adapter "m1" equals another variant ID
			// object whose Id is "m1".
			return x.Id == ((IIdentifiable<string>)y).Id;
		}

		public static bool operator !=(VODVariantIdRentItemIdAdapter x, IVODVariantId y) => !(x == y);

		public static bool operator ==(VODVariantIdRentItemIdAdapter x, IRentItemId y) {
			if (ReferenceEquals(x, y)) {
				return true;
			} else if (x is null || y is null) {
				return false;
			}
			return x.Id == ((IIdentifiable<string>)y).Id;
		}

		public static bool operator !=(VODVariantIdRentItemIdAdapter x, IRentItemId y) => !(x == y);

		#endregion == and != overloads for VODVariantIdRentItemIdAdapter

		#region IEquatable<IVODVariantId> and IEquatable<IRentItemId> explicit implementations, combined with the == and != overloads above to form robust equality operator implementations

		bool IEquatable<IVODVariantId>.Equals(IVODVariantId other) => this == other; // uses the == overload above

		bool IEquatable<IRentItemId>.Equals(IRentItemId other) => this == other; // uses the == overload above

		#endregion IEquatable<IVODVariantId> and IEquatable<IRentItemId> explicit implementations, combined with the == and != overloads above to form robust equality operator implementations
	}
}
