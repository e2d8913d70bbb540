/*
 * Pairs one translated name with its language code; their data-member names are name and lang.
 */
namespace Bellelin.BTA.Model
{
	using System;
	using Selberio.Core;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
		public class Translation
		{
			public const string PropertyName = "name";
			public const string PropertyLanguage = "lang";
			[DataMember(Name=PropertyName)]
			public String Name { get; set; }
		
			[DataMember(Name=PropertyLanguage)]
			public String Language { get; set; }
		
		}
		
}
