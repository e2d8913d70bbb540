/*
 * T_TitleGenesList is a list of TitleGene entries, each linking a G_RecoTitle to the T_GeneRefList
 * of its genes. Both levels keep a CountByServer that is separate from any list Count.
 */
namespace Bellelin.BTA.Model
{
	using System;
	using System.Collections.Generic;

	public class T_TitleGenesList : List<TitleGene>
	{
		internal const String PropertyListItem = "TitleGene";
		internal const String PropertyCountByServer = "count";

		public Int32 CountByServer { get; set; }

		public T_TitleGenesList()
        { }

        public T_TitleGenesList(IEnumerable<TitleGene> collection) : base(collection)
        { }
    }

	public class TitleGene
	{
		public G_RecoTitle  RecoTitle { get; set; }
		public T_GeneRefList Genes { get; set; }
		public Int32 CountByServer { get; set; }

		internal const string PropertyGenes = "Genes";
		internal const string PropertyCountByServer = "count";

		public TitleGene()
		{ }
	}
}
