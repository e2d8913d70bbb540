/*
 * Collects gene references as a list whose items are named GeneRef.
 */
namespace Bellelin.BTA.Model
{
	using System.Collections.Generic;
	using Selberio.Core;
	using System.Xml.Serialization;
	
		public class T_GeneRefList : List <T_Gene_ref>
		{
			public const string PropertyListItem = "GeneRef";
		}
		
}
