/*
 * A list of Taste items, stored as taste elements, with two server-supplied numbers: a total and a
 * count.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_TasteList : List<Taste>
    {
        public const string PropertyTaste = "taste";
        public const string PropertyCountByServer = "count";
		public const string PropertyTotal = "total";

		/// <summary>
		/// Both numbers are set independently of the list, so neither has to match List.Count.
		/// </summary>
		[DataMember(Name = PropertyTotal)]
		public int Total { get; set; }

		[DataMember(Name = PropertyCountByServer)]
		public int CountByServer { get; set; }
    }
}
