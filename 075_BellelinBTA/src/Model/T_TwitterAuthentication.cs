/*
 * Carries an access token and its secret and writes them as a T_TwitterAuthentication element.
 * Validate needs at least one of the two. Serialize reads this instance, never calls Validate, and
 * always returns an element.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_TwitterAuthentication : IValidatable, ISerializer<T_TwitterAuthentication, XElement> 
    {
        internal const string TypeName = "T_TwitterAuthentication";
        internal const string PropertyAccessToken = "AccessToken";
        internal const string PropertyAccessTokenSecret = "AccessTokenSecret";

        [Optional]
        public string AccessToken { get; set; } 

        [Optional]
        public string AccessTokenSecret { get; set; } 

        #region IValidatable implementation
        public bool Validate()
        {
            return AccessToken != null || AccessTokenSecret != null;
        }
        #endregion

        #region ISerializer implementation

        public XElement Serialize(T_TwitterAuthentication typedObject)
        {
            // Null values become null content and vanish. With only AccessToken set, the element
            // holds a single AccessToken child; with neither set, it is empty.
            var serialized = new XElement(TypeName,
                        AccessToken != null ? new XElement(PropertyAccessToken, AccessToken) : null,
                        AccessTokenSecret != null ? new XElement(PropertyAccessTokenSecret, AccessTokenSecret) : null
                           );
            return serialized;
        }

        public T_TwitterAuthentication Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        public object Serialize(object typedObject)
        {
            // The argument only passes through the cast; the typed overload gives the same output
            // whatever is passed.
            return Serialize(typedObject as T_TwitterAuthentication);

        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }

        #endregion
    }
}
