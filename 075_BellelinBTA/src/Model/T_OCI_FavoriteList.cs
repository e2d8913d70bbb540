/*
 * A plain list of favorite items, with a constant naming each entry.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	public class T_OCI_FavoriteList : List<T_OCI_FavoriteItem>
	{
		internal const string PropertyListItem = "FavoriteItem";
	}
}
