/*
 * Twitter authentication section, holding an access token and its secret, both optional. Serialize
 * emits a child element for each string that is set, inside a "T_TwitterAuthentication" element.
 */
using System;
using System.Xml.Linq;
using System.Runtime.Serialization;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_TwitterAuthentication : IValidatable, ISerializer<T_TwitterAuthentication, XElement>, ISerializer
    {
        public const string TypeName = "T_TwitterAuthentication";

        public const string PropertyAccessToken = "AccessToken";
        public const string PropertyAccessTokenSecret = "AccessTokenSecret";

        [DataMember(Name = PropertyAccessToken)]
        public string AccessToken { get; set; }

        [DataMember(Name = PropertyAccessTokenSecret)]
        public string AccessTokenSecret { get; set; }

        public bool Validate()
        {
            // Valid when either string is non-null; an empty string counts as set.
            return AccessToken != null || AccessTokenSecret != null;
        }

        public XElement Serialize(T_TwitterAuthentication typedObject)
        {
            // Null entries are skipped, so absent values leave no element. For example,
            // AccessToken "a" with no secret gives
            // <T_TwitterAuthentication><AccessToken>a</AccessToken></T_TwitterAuthentication>. The
            // output does not depend on Validate.
            return new XElement(TypeName,
                new[] {
                AccessToken != null? new XElement(PropertyAccessToken, AccessToken):null,
                AccessTokenSecret != null? new XElement(PropertyAccessTokenSecret, AccessTokenSecret):null
            });
        }

        public T_TwitterAuthentication Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This overload is what T_TwitterUserUpdate reaches through its ISerializer cast; it
        /// forwards to the typed Serialize.
        /// </summary>
        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_TwitterAuthentication);
        }

        /// <summary>
        /// Object overload for the non-generic interface; any non-XElement value is passed on as
        /// null.
        /// </summary>
        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }
    }
}
