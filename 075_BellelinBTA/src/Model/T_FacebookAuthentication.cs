/*
 * Carries up to three token strings and writes them as one T_FacebookAuthentication element.
 * Validate asks for at least one token. Serialize never calls it and reads this instance, so an
 * object with no tokens still produces an empty element.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_FacebookAuthentication : IValidatable, ISerializer<T_FacebookAuthentication, XElement> 
    {
        internal const string TypeName = "T_FacebookAuthentication";
        internal const string PropertyUserAccessToken = "UserAccessToken";
        internal const string PropertyLongLivedToken = "LongLivedToken";
        internal const string PropertyAppAccessToken = "AppAccessToken";

        [Optional]
        public string UserAccessToken { get; set; }

        [Optional]
        public string LongLivedToken { get; set; }

        [Optional]
        public string AppAccessToken { get; set; }


        #region IValidatable implementation

        public bool Validate()
        {
            return UserAccessToken != null || LongLivedToken != null || AppAccessToken != null;
        }

        #endregion
        #region ISerializer implementation
        public XElement Serialize(T_FacebookAuthentication typedObject)
        {
            // Each null token is passed as null content, which XElement skips. With only
            // LongLivedToken set, the result is a T_FacebookAuthentication element holding a
            // single LongLivedToken child.
            var serialized = new XElement(TypeName,
                           UserAccessToken != null ? new XElement(PropertyUserAccessToken, UserAccessToken) : null,
                           LongLivedToken != null ? new XElement(PropertyLongLivedToken, LongLivedToken) : null,
                           AppAccessToken != null ? new XElement(PropertyAppAccessToken, AppAccessToken) : null
                           );
            return serialized;
        }

        public T_FacebookAuthentication Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        public object Serialize(object typedObject)
        {
            // The cast result is passed on, but the typed overload builds its output from this
            // instance. Any argument, even null, therefore yields the same element.
            return Serialize(typedObject as T_FacebookAuthentication);
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }

        #endregion
    }
}
