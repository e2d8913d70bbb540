/*
 * A list of Taste objects with two extra integers, Total and CountByServer, both stored apart from
 * the list's own Count.
 */
namespace Bellelin.BTA.Model
{
	using System.Collections.Generic;

	public class T_TasteList : List<Taste>
	{
		internal const string PropertyListItem = "taste";
		internal const string PropertyCountByServer = "count";
		internal const string PropertyTotal = "total";

		public int Total { get; set; }
		public int CountByServer { get; set; }

		public T_TasteList()
		{ }

		public T_TasteList(IEnumerable<Taste> collection) : base(collection)
		{ }
	}
}
