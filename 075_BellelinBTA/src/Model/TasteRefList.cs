/*
 * T_TasteTitlesList is a list of TasteTitle entries with a server count and a total taste count.
 * Each TasteTitle pairs a T_Taste_ref, which wraps one Ref string, with a list of G_RecoTitle.
 */
namespace Bellelin.BTA.Model
{
	using System.Collections.Generic;
	
	public class T_TasteTitlesList : List<TasteTitle>
	{
		internal const string PropertyListItem = "TasteTitle";
		internal const string PropertyCountByServer = "count";
		internal const string PropertyTotalTastes = "totalTastes";

		public int CountByServer { get; set; }
		public int TotalTastes { get; set; }

		public T_TasteTitlesList()
		{ }

		public T_TasteTitlesList(IEnumerable<TasteTitle> collection) : base(collection)
		{ }
	}

	public class TasteTitle
	{
		public int CountByServer { get; set; }
		public T_Taste_ref TasteRef { get; set; }
		/// <summary>
		/// G_RecoTitleList has no initializer and stays null until assigned, and it has no name
		/// constant beside it.
		/// </summary>
		public List<G_RecoTitle> G_RecoTitleList { get; set; }

		internal const string PropertyTasteReference = "TasteRef";
		internal const string PropertyCountByServer = "count";

		public TasteTitle()
		{ }
	}

	public class T_Taste_ref
	{
		public string Ref { get; set; }

		internal const string PropertyRef = "ref";

		public T_Taste_ref()
		{ }
	}
}
