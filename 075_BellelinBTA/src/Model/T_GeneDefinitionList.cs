/*
 * A list of Gene objects with a CountByServer stored apart from the list's own Count, plus
 * constants naming each gene item and the count.
 */
namespace Bellelin.BTA.Model
{
	using System;
	using System.Collections.Generic;

	public class T_GeneDefinitionList : List<Gene>
	{
		internal const String PropertyGeneListItem = "gene";
		internal const String PropertyCountByServer = "count";

		public Int32 CountByServer { get; set; }

		public T_GeneDefinitionList()
        { }

        public T_GeneDefinitionList(IEnumerable<Gene> collection) : base(collection)
        { }
    }
}
