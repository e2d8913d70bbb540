using System;
using System.Xml.Linq;
using Selberio.Core;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Twitter user update with optional user info, publishing settings and authentication.
    /// </summary>
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_TwitterUserUpdate : IValidatable, ISerializer<T_TwitterUserUpdate, XElement>, ISerializer
    {
        public const string TypeName = "T_TwitterUserUpdate";

        public const string PropertyUserInfo = "UserInfo";
        public const string PropertySocialPublishing = "SocialPublishing";
        public const string PropertyAuthentication = "Authentication";

        [DataMember(Name = PropertyUserInfo)]
        public T_TwitterUserInfo UserInfo { get; set; }

        [DataMember(Name = PropertySocialPublishing)]
        public T_SocialPublishingUpdate SocialPublishing { get; set; }

        [DataMember(Name = PropertyAuthentication)]
        public T_TwitterAuthentication Authentication { get; set; }

        /// <summary>
        /// Validates only the first non-null part in the order UserInfo, SocialPublishing,
        /// Authentication.
        /// </summary>
        public bool Validate()
        {
            if (UserInfo != null) return UserInfo.Validate();
            if (SocialPublishing != null) return SocialPublishing.Validate();
            return Authentication != null && Authentication.Validate();
        }

        public XElement Serialize(T_TwitterUserUpdate typedObject)
        {
            // Each present part's element receives typedObject as its content, not the part
            // itself, and the presence tests read this instance rather than the argument.
            return new XElement(TypeName,
                                new[]
                                    {UserInfo != null ? new XElement(PropertyUserInfo, typedObject) : null,
                                        SocialPublishing != null ? new XElement(PropertySocialPublishing, typedObject) : null,
                                        Authentication != null ? new XElement(PropertyAuthentication, typedObject) : null});
        }

        public T_TwitterUserUpdate Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_TwitterUserUpdate);
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }
    }
}
