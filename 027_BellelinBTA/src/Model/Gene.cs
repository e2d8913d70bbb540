/*
 * Represents a gene as a list of translation groups that also carries its own category and id.
 */
namespace Bellelin.BTA.Model
{
	using System;
	using System.Collections.Generic;
	using Selberio.Core;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
		public class Gene : List <Translations>
		{
			/// <summary>
			/// Names each list entry, while Category and Id are members of the list object itself.
			/// </summary>
			public const string PropertyTranslationsListItem = "translations";
			public const string PropertyCategory = "category";
			public const string PropertyId = "id";
			[DataMember(Name=PropertyCategory)]
			public String Category { get; set; }
		
			[DataMember(Name=PropertyId)]
			public String Id { get; set; }
		
		}
		
}
