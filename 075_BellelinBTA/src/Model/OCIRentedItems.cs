/*
 * Holds rented items as a plain list, with a constant naming each entry.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	public class OCIRentedItems : List<T_OCI_RentedItem>
	{
		internal const string PropertyListItem = "RentedItem";
	}
}
