/*
 * Explains why a title is similar through a list of gene references. RecoTitle has no data-member
 * name, unlike WhySimilar.
 */
namespace Bellelin.BTA.Model
{
	using Selberio.Core;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
		public class T_Similar
		{
			public const string PropertyWhySimilar = "WhySimilar";
			[DataMember(Name=PropertyWhySimilar)]
			public T_GeneRefList WhySimilar { get; set; }
		
			/// <summary>
			/// The reference to the title
			/// </summary>
			public G_RecoTitle RecoTitle { get; set; }
		}
		
}
