/*
 * References a channel by ref, by extref, or by both, and writes the reference as XML attributes,
 * not as an element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public partial class T_Channel_ref : IValidatable, ISerializer<T_Channel_ref, IEnumerable<XAttribute>>
	{
		internal const string PropertyRef 		= "ref";
		internal const string PropertyExtRef 	= "extref";

		public String Ref { get; set; }
		public String ExtRef { get; set; }

		#region Implementation of IValidatable
		/// <summary>
		/// Valid when at least one of the two references is non-null.
		/// </summary>
		public Boolean Validate()
		{
			return this.Ref != null || this.ExtRef != null;
		}
		#endregion

		#region Implementation of ISerializer<T_Channel_ref, IEnumerable<XAttribute>>
		/// <summary>
		/// Unlike the G_ serializers, invalid input does not throw: null or invalid input gives
		/// null. Otherwise it returns ref then extref, each only if non-null. For example, Ref "5"
		/// with ExtRef null gives a single ref attribute. The caller must attach the attributes to
		/// an element.
		/// </summary>
		public IEnumerable<XAttribute> Serialize(T_Channel_ref typedObject)
		{
			if ( typedObject == null || typedObject.Validate() == false )
			{
				return null;
			}
			
			var returnValue = new List<XAttribute>();
			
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
		public object Serialize(object typedObject)
		{
			return this.Serialize(typedObject as T_Channel_ref);
		}
		#endregion
	}
}
