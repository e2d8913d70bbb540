using System;
using Selberio.Core;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// This class shares its simple name with System.Attribute, which can make references ambiguous
	/// when the System namespace is imported.
	/// </summary>
	public class Attribute
	{
		public const string PropertyName = "Name";
		public const string PropertyValue = "Value";
		/// <summary>
		/// Attribute name to apply on chosen entity.
		/// </summary>
		[DataMember(Name = PropertyName)]
		public String Name { get; set; }
	
	
		/// <summary>
		/// Attribute value to apply on chosen entity.
		/// </summary>
		[DataMember(Name = PropertyValue)]
		public String Value { get; set; }

	}
}
