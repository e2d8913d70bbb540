/*
 * Points to a gene through one string reference, whose data-member name is ref.
 */
namespace Bellelin.BTA.Model
{
	using System;
	using Selberio.Core;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
		public class T_Gene_ref
		{
			public const string PropertyRef = "ref";
			[DataMember(Name=PropertyRef)]
			public String Ref { get; set; }
		
		}
		
}
