/*
 * T_SimilarList is a list of Similar groups, and each Similar is itself a list of T_Similar
 * entries. Both of these list levels keep their own CountByServer, and both Similar and T_Similar
 * carry a G_RecoTitle. T_Similar also holds a WhySimilar list of gene references.
 */
namespace Bellelin.BTA.Model
{
	using System;
	using System.Collections.Generic;

	public class T_Similar
	{
		public T_GeneRefList WhySimilar { get; set; }

		public G_RecoTitle RecoTitle { get; set; }

		internal const String PropertyWhySimilar = "WhySimilar";

		public T_Similar()
		{ }
	}

	public class T_SimilarList : List<T_SimilarList.Similar>
	{
		public class Similar : List<T_Similar>
		{
			public Similar()
			{ }

			public Similar(IEnumerable<T_Similar> collection) : base(collection)
			{ }

			public int CountByServer { get; set; }

			internal const string PropertyListItem = "SimilarItem";
			internal const string PropertyCountByServer = "count";

			public G_RecoTitle RecoTitle { get; set; }
		}

		internal const string PropertyListItem = "Similar";
		internal const string PropertyCountByServer = "count";

		public int CountByServer { get; set; }

		public T_SimilarList()
		{ }

		public T_SimilarList(IEnumerable<Similar> collection) : base(collection)
		{ }
	}
}
