/*
 * A plain list of counters, with a constant naming each entry.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	public class T_OCI_IncentiveCounters : List<T_OCI_Counter>
	{
		internal const string PropertyListItem = "Counter";
	}
}
