/*
 * Holds a user id, screen name and profile image address and writes them as a T_TwitterUserInfo
 * element. It has one child per non-null field, in the order user_id, screen_name,
 * profile_image_url_https.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_TwitterUserInfo: IValidatable, ISerializer<T_TwitterUserInfo, XElement> 
    {
		internal const string TypeName = "T_TwitterUserInfo";
		internal const string PropertyUserId = "user_id";
		internal const string PropertyScreenName = "screen_name";
		internal const string PropertyProfileImageUrlHttps = "profile_image_url_https";

		[Mandatory]
		public string UserId { get; set; }

		[Optional]
		public string ScreenName { get; set; }

		[Optional]
		public string ProfileImageUrlHttps { get; set; }


		#region IValidatable implementation
		public bool Validate()
		{
			// Stricter than the other social types: UserId is required and at least one of the
			// other two must be set, so an id alone fails.
			return UserId != null && (ScreenName != null || ProfileImageUrlHttps != null);
		}
		#endregion


		#region ISerializer implementation
		public XElement Serialize(T_TwitterUserInfo typedObject)
		{
			// Serialize never calls Validate, so an id-only object still yields an element with a
			// single user_id child.
			var serialized = new XElement(TypeName,
						UserId != null ? new XElement(PropertyUserId, UserId) : null,
						ScreenName != null ? new XElement(PropertyScreenName, ScreenName) : null,
						ProfileImageUrlHttps != null ? new XElement(PropertyProfileImageUrlHttps, ProfileImageUrlHttps) : null
							   );
			return serialized;
		}

		public T_TwitterUserInfo Deserialize(XElement serialized)
		{
			throw new NotImplementedException();
		}

		public object Serialize(object typedObject)
		{
			return Serialize(typedObject as T_TwitterUserInfo);
		}

		public object Deserialize(object serialized)
		{
			return Deserialize(serialized as XElement);
		}
		#endregion
	}
}
