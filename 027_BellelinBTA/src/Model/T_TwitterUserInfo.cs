/*
 * Holds a Twitter user's id, screen name and profile image URL, and writes them out as a
 * T_TwitterUserInfo XML element. Validate needs an id plus at least one of the other two fields.
 * Serialize does not call Validate. The untyped methods cast with as and forward to the typed
 * ones.
 */
using Selberio.Core;
using System;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_TwitterUserInfo : IValidatable, ISerializer<T_TwitterUserInfo, XElement>
    {
        #region Properties

        public const string TypeName = "T_TwitterUserInfo";
        public const string PropertyUserId = "user_id";
        public const string PropertyScreenName = "screen_name";
        public const string PropertyProfileImageUrlHttps = "profile_image_url_https";

        [DataMember(Name = PropertyUserId)]
        public string UserId { get; set; }
        
        [DataMember(Name = PropertyScreenName)]
        public string ScreenName { get; set; }
        
        [DataMember(Name = PropertyProfileImageUrlHttps)]
        public string ProfileImageUrlHttps { get; set; }
        
        #endregion Properties

        #region Methods

        /// <summary>
        /// Example: UserId "u" with ScreenName "s" is true; UserId "u" with both others null is
        /// false; a null UserId is always false.
        /// </summary>
        public bool Validate()
        {
            return UserId != null && (ScreenName != null || ProfileImageUrlHttps != null);
        }

        /// <summary>
        /// The output comes from this instance; the argument is not read. Each null field is left
        /// out because XElement drops null content, and the element names use the snake_case
        /// constants.
        /// </summary>
        public XElement Serialize(T_TwitterUserInfo typedObject)
        {
            return new XElement(TypeName, 
                this.UserId != null ? new XElement(PropertyUserId, this.UserId) : null, 
                this.ScreenName != null ? new XElement(PropertyScreenName, this.ScreenName) : null, 
                this.ProfileImageUrlHttps != null ? new XElement(PropertyProfileImageUrlHttps, this.ProfileImageUrlHttps) : null);
        }

        public T_TwitterUserInfo Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        #region Untyped Serialization 

        public object Serialize(object typedObject)
        {
            // A non-matching argument becomes null, but the output is unchanged, since only this
            // instance is read.
            return Serialize(typedObject as T_TwitterUserInfo);
        }

        public object Deserialize(object serialized)
        {
         
            return Deserialize(serialized as XElement); 
        }

        #endregion Untyped Serialization
        #endregion Methods
    }


}
