/*
 * Holds up to three access tokens and writes them out as a T_FacebookAuthentication XML element.
 * Validate passes when at least one token is non-null. Serialize does not call Validate, so it can
 * produce an empty element. The untyped methods cast their argument with as and forward it to the
 * typed ones, so an argument of the wrong type arrives as null.
 */
using Selberio.Core;
using System;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_FacebookAuthentication : IValidatable, ISerializer<T_FacebookAuthentication, XElement>
    {
        #region Properties

        public const string TypeName = "T_FacebookAuthentication";
        public const string PropertyUserAccessToken = "UserAccessToken";
        public const string PropertyLongLivedToken = "LongLivedToken";
        public const string PropertyAppAccessToken = "AppAccessToken";

        [DataMember(Name = PropertyUserAccessToken)]
        public string UserAccessToken { get; set; }

        [DataMember(Name = PropertyLongLivedToken)]
        public string LongLivedToken { get; set; }

        [DataMember(Name = PropertyAppAccessToken)]
        public string AppAccessToken { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Example: only LongLivedToken set gives true; all three null gives false. An empty string
        /// counts as set.
        /// </summary>
        public bool Validate()
        {
            return this.UserAccessToken != null || this.LongLivedToken != null || this.AppAccessToken != null;
        }

        /// <summary>
        /// The output is built from this instance's properties; the argument is never read. A null
        /// token adds no child, because XElement ignores null content.
        /// </summary>
        public XElement Serialize(T_FacebookAuthentication typedObject)
        {
            return new XElement(TypeName,
                this.UserAccessToken != null ? new XElement(PropertyUserAccessToken, this.UserAccessToken) : null,
                this.LongLivedToken != null ? new XElement(PropertyLongLivedToken, this.LongLivedToken) : null,
                this.AppAccessToken != null ? new XElement(PropertyAppAccessToken, this.AppAccessToken) : null);
        }

        public T_FacebookAuthentication Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        #region Untyped Serialization 

        /// <summary>
        /// The result is the same whatever is passed, since the typed overload reads only this
        /// instance.
        /// </summary>
        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_FacebookAuthentication);
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);                
        }

        #endregion Untyped Serialization
        #endregion Methods
    }


}
