/*
 * Writes an application reference as an AppRef element that carries ref and extref attributes.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public partial class T_App_ref : ISerializer<T_App_ref, XElement>
	{
		internal const string TypeName			= "AppRef";
		internal const string PropertyRef 		= "ref";
		internal const string PropertyExtRef 	= "extref";

		public String Ref { get; set; }
		public String ExtRef { get; set; }

		/// <summary>
		/// Null gives null. There is no validation: each attribute is added only when its value is
		/// non-null, so an object with both null becomes an AppRef element with no attributes.
		/// </summary>
		public XElement Serialize(T_App_ref typedObject)
		{
			if ( typedObject == null )
				return null;

			XElement returnValue = new XElement(TypeName);

			if ( typedObject.Ref != null )
			{
				returnValue.Add(new XAttribute(PropertyRef, typedObject.Ref));
			}
			if ( typedObject.ExtRef != null )
			{
				returnValue.Add(new XAttribute(PropertyExtRef, typedObject.ExtRef));
			}
			return returnValue;
		}
		
		/// <summary>
		/// Input of another type is cast to null, so the result is null.
		/// </summary>
		public object Serialize(object typedObject)
		{
			return Serialize(typedObject as T_App_ref);
		}
	}
}
