/*
 * Gathers title-gene entries into a list that also carries a server-reported count, named count.
 * Nothing here keeps that count equal to the list's own Count.
 */
namespace Bellelin.BTA.Model
{
	using System.Collections.Generic;
	using Selberio.Core;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
		/// <summary>
		/// Original containers in architecture specifications.
		/// </summary>
		public class T_TitleGenesList : List <TitleGene>
		{
			public const string PropertyTitleGeneListItem = "TitleGene";
			public const string PropertyCountByServer = "count";
			[DataMember(Name=PropertyCountByServer)]
			public int CountByServer { get; set; }
		
		}
		
}
