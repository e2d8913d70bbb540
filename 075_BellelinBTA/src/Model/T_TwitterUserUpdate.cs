#region Using Directives

using System;
using System.Xml.Linq;
using Selberio.Core;

#endregion

namespace Bellelin.BTA.Model
{

	/// <summary>
	/// T_TwitterUserUpdate Class
	/// </summary>
	[Obsolete("2018/11/14 - Deprecated in v5.2.2")]
	public class T_TwitterUserUpdate : IValidatable, ISerializer<T_TwitterUserUpdate, XElement>
	{

		#region SERIALIZATION CONSTANTS

		/// <summary>
		/// Element name written as the root of the serialized Twitter update.
		/// </summary>
		internal const string TypeName = "T_TwitterUserUpdate";
		internal const string PropertyUserInfo = "UserInfo";
		internal const string PropertySocialPublishing = "SocialPublishing";
		internal const string PropertyAuthentication = "Authentication";

		#endregion

		#region PROPERTIES

		/// <summary>
		/// Gets or sets User info
		/// </summary>
		public T_TwitterUserInfo UserInfo { get; set; }

		/// <summary>
		/// Gets or sets Social publishing update
		/// </summary>
		public T_SocialPublishingUpdate SocialPublishing { get; set; }

		/// <summary>
		/// Gets or sets authentication
		/// </summary>
		public T_TwitterAuthentication Authentication { get; set; }

		#endregion

		#region METHODS

		/// <summary>
		/// Validate element in C#.
		/// </summary>
		/// <returns>Validates the XML element</returns>
		public bool Validate()
		{	
			// The first non-null part decides the result: when UserInfo is set, its answer is
			// returned and the other parts are not consulted. With no part set, the result is
			// false.
			return this.UserInfo?.Validate() ?? this.SocialPublishing?.Validate() ?? this.Authentication?.Validate() == true;
		}

		/// <summary>
		/// Serialize object to XML in C#.
		/// </summary>
		/// <param name="typedObject">Object to serialize</param>
		/// <returns>Returns serialized XML object</returns>
		public XElement Serialize(T_TwitterUserUpdate typedObject)
		{
			// A null argument to XElement adds no content, so an unset part emits no element.
			var xml = new XElement(TypeName,
			    (typedObject.UserInfo != null ? new XElement(PropertyUserInfo, typedObject.UserInfo.Serialize(typedObject.UserInfo)): null),
			    (typedObject.SocialPublishing != null ? new XElement(PropertySocialPublishing, typedObject.SocialPublishing.Serialize(typedObject.SocialPublishing)): null),
			    (typedObject.Authentication != null ? new XElement(PropertyAuthentication, typedObject.Authentication.Serialize(typedObject.Authentication)): null));

			return
				xml;
		}

		/// <summary>
		/// Deserialize element in C#.
		/// </summary>
		/// <param name="serialized">Serialized object to deserialize</param>
		/// <returns>The deserialized object</returns>
		public T_TwitterUserUpdate Deserialize(XElement serialized)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Serialize object to XML in C#.
		/// </summary>
		/// <param name="typedObject">Object to serialize</param>
		/// <returns>Returns serialized XML object</returns>
		public object Serialize(object typedObject)
		{
			// A non-matching argument arrives as null through the cast.
			return
				Serialize(typedObject as T_TwitterUserUpdate);
		}

		/// <summary>
		/// Deserialize element in C#.
		/// </summary>
		/// <param name="serialized">Serialized object to deserialize</param>
		/// <returns>The deserialized object</returns>
		public object Deserialize(object serialized)
		{
			return
				Deserialize(serialized as XElement);
		}

		#endregion
	}
}
