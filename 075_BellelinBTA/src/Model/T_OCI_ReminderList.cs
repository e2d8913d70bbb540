/*
 * A plain list of reminder items, with a constant naming each entry.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	public class T_OCI_ReminderList : List<T_OCI_ReminderItem>
	{
		internal const string PropertyListItem = "ReminderItem";
	}
}
