#region Using Directives

using System;
using System.Xml.Linq;

using Selberio.Core;
#endregion

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// T_SocialUserUpdate Class
	/// </summary>
	public class T_SocialUserUpdate : IValidatable, ISerializer<T_SocialUserUpdate, XElement>
	{
		#region SERIALIZATION CONSTANTS

		/// <summary>
		/// Element name written as the root of the serialized update.
		/// </summary>
		internal const string TypeName = "T_SocialUserUpdate";
        internal const string PropertyFacebookUser = "FacebookUser";
        internal const string PropertyTwitterUser = "TwitterUser";

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Gets or sets Facebook user update
        /// </summary>
        public T_FacebookUserUpdate FacebookUser { get; set; }

        /// <summary>
        /// Gets or sets Twitter user update
        /// </summary>
        public T_TwitterUserUpdate TwitterUser { get; set; }

        #endregion

        #region METHODS

        /// <summary>
        /// Validate element in C#.
        /// </summary>
        /// <returns>Validates the XML element</returns>
        public bool Validate()
        {
            // At least one network update must be present; both may be set at once.
            return
                this.FacebookUser != null  ||
                this.TwitterUser != null;
        }

        /// <summary>
        /// Serialize object to XML in C#.
        /// </summary>
        /// <param name="typedObject">Object to serialize</param>
        /// <returns>Returns serialized XML object</returns>
        public XElement Serialize(T_SocialUserUpdate typedObject)
        {
			// Each network is wrapped in its own named element, and a null child adds nothing to
			// the parent, so an absent network leaves no empty element.
			var xml = new XElement(TypeName,
	            
				typedObject.FacebookUser != null ? new XElement(PropertyFacebookUser, typedObject.FacebookUser.Serialize(typedObject.FacebookUser)): null,
			    typedObject.TwitterUser != null ? new XElement(PropertyTwitterUser, typedObject.TwitterUser.Serialize(typedObject.TwitterUser)): null
			);

			return xml;
        }

        /// <summary>
        /// Deserialize element in C#.
        /// </summary>
        /// <param name="serialized">Serialized object to deserialize</param>
        /// <returns>The deserialized object</returns>
        public T_SocialUserUpdate Deserialize(XElement serialized)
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
            return Serialize(typedObject as T_SocialUserUpdate);
        }

        /// <summary>
        /// Deserialize element in C#.
        /// </summary>
        /// <param name="serialized">Serialized object to deserialize</param>
        /// <returns>The deserialized object</returns>
        public object Deserialize(object serialized)
        {
            // A non-XElement argument arrives as null through the cast.
            return Deserialize(serialized as XElement);
        }

        #endregion
    }
}
