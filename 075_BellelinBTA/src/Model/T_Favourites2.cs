/*
 * Extends the favourites list with the total and the count reported by the server, mapped to total
 * and count.
 */
using System.Collections.Generic;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public class T_Favourites2 : T_Favourites
	{
		internal const string PropertyTotal = "total";
		internal const string PropertyCountByServer = "count";

		public int Total { get; set; }
		public int CountByServer { get; set; }

		public T_Favourites2()
		{
		}

		public T_Favourites2(IEnumerable<T_Channel_ref> collection)
			: base(collection)
		{
		}
	}
}
