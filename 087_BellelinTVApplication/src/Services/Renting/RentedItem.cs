/*
 * Wraps a non-null rent item id and makes equality and hashing follow that id, so two items with
 * equal ids are equal and hash alike.
 */
namespace Bellelin.TV.Application.Services.Renting
{
	#region Using Directives

using Bellelin.TV.Renting.API;
using Bellelin.TV.Renting.Implementation;
using System;
using Bellelin.Core.Identification;

#endregion

	public class RentedItem: IIdentifiable<IRentItemId>, IEquatable<IRentItemId>
	{
		#region Constructors

		public RentedItem(IRentItemId id)
		{
			Id = id ?? throw new ArgumentNullException(nameof(id));
		}

		#endregion

		#region Methods

		public bool Equals(IRentItemId other)
		{
			return Id.Equals(other);
		}

		public override bool Equals(object obj)
		{
			// Anything that is not a RentedItem, including null, is compared as a null id.
			return Id.Equals((obj as RentedItem)?.Id);
		}

		public override int GetHashCode()
		{
			return Id.GetHashCode();
		}

		#endregion

		#region Properties

		virtual public IRentItemId Id { get; }

		#endregion

		#region IIdentifiable<IRentItemId> Members

		IRentItemId IIdentifiable<IRentItemId>.Id => Id;

		#endregion
	}
}
