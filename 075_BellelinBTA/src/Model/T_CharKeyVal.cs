/*
 * Holds a key and value pair with optional descriptions, and writes it as a flat list of XML
 * elements. Validate decides whether anything is written at all.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public partial class T_CharKeyVal : IValidatable, ISerializer<T_CharKeyVal, IEnumerable<XElement>>
	{
		internal const string PropertyKey 						= "key";
		internal const string PropertyKeyDescription 				= "keyDescription";
		internal const string PropertyValue 						= "value";
		internal const string PropertyValueDescription 				= "valueDescription";

		public string Key { get; set; }
		public string KeyDescription { get; set; }
		public string Value { get; set; }
		public string ValueDescription { get; set; }

		#region Implementation of IValidatable
		/// <summary>
		/// Key and Value are required. The descriptions are optional.
		/// </summary>
		public Boolean Validate()
		{
			if ( this.Key == null)
			{
				return false;
			}
			if ( this.Value == null)
			{
				return false;
			}

			return true;
		}
		#endregion

		#region Implementation of ISerializer<T_CharKeyVal, IEnumerable<XElement>>
		/// <summary>
		/// A null argument falls back to this instance, unlike the other serializers. An invalid
		/// source gives an empty list, never null and never an exception. The order is key,
		/// keyDescription, value, valueDescription, and a description is written only when
		/// non-null. For example, Key "a" and Value "b" with no descriptions gives two elements,
		/// key then value.
		/// </summary>
		public IEnumerable<XElement> Serialize(T_CharKeyVal typedObject)
		{
			List<XElement> returnValue = new List<XElement>();
			var source = typedObject ?? this;

			if ( source.Validate() )
			{
				returnValue.Add(new XElement(PropertyKey, source.Key));
				if ( source.KeyDescription != null )
				{
					returnValue.Add(new XElement(PropertyKeyDescription, source.KeyDescription));
				}
				returnValue.Add(new XElement(PropertyValue, source.Value));
				if ( source.ValueDescription != null )
				{
					returnValue.Add(new XElement(PropertyValueDescription, source.ValueDescription));
				}
			}

			return returnValue;
		}

		public object Serialize(object typedObject)
		{
			return Serialize(typedObject as T_CharKeyVal);
		}

		/// <summary>
		/// The as cast means input that is not an element sequence is forwarded as null.
		/// </summary>
		public object Deserialize(object serialized)
		{
			return Deserialize(serialized as IEnumerable<XElement>);
		}
		#endregion
	}
}
