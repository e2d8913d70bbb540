/*
 * Groups a taste reference with the recommended titles that go with it and a server-reported
 * count.
 */
namespace Bellelin.BTA.Model
{
	using System.Collections.Generic;
	using Selberio.Core;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
		public class TasteTitle
		{
			public const string PropertyTasteReference = "TasteRef";
			public const string PropertyCountByServer = "count";
			[DataMember(Name=PropertyCountByServer)]
			public int CountByServer { get; set; }
		
			/// <summary>
			/// Taste reference
			/// </summary>
			[DataMember(Name=PropertyTasteReference)]
			public T_Taste_ref TasteRef { get; set; }
		
			/// <summary>
			/// Has no data-member name or constant, unlike the other two properties, and stays null
			/// until something sets it.
			/// </summary>
			public List<G_RecoTitle> G_RecoTitleList { get; set; }
		}
		
}
