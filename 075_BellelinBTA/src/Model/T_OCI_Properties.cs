/*
 * A list of name-value string pairs, nested as Property, with constants naming the entry and its
 * two fields.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
	public class T_OCI_Properties : List<T_OCI_Properties.Property>
	{
		internal const string PropertyListItem = "Property";
		
		public class Property
		{
			internal const string PropertyName = "Name";
			internal const string PropertyValue = "Value";
		
			public string Name { get; set; }
		
			public string Value { get; set; }
		}
	}
}
