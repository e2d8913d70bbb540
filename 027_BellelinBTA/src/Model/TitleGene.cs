namespace Bellelin.BTA.Model
{
	using Selberio.Core;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
		/// <summary>
		/// Proposed Taste
		/// </summary>
		public class TitleGene
		{
			/// <summary>
			/// RecoTitle has no DataMember. Only Genes and count have wire names here.
			/// </summary>
			public const string PropertyGenes = "Genes";
			public const string PropertyCountByServer = "count";
			/// <summary>
			/// The title
			/// </summary>
			public G_RecoTitle RecoTitle { get; set; }
		
			/// <summary>
			/// The genes proposed for this title
			/// </summary>
			[DataMember(Name=PropertyGenes)]
			public T_GeneRefList Genes { get; set; }
		
			/// <summary>
			/// CountByServer is the count the server reports, separate from the number of Genes.
			/// </summary>
			[DataMember(Name=PropertyCountByServer)]
			public int CountByServer { get; set; }
		
		}
		
}
