/*
 * Twitter part of a social user update, with optional user info, publishing settings and
 * authentication. Its Validate has the same first-set-section-decides rule as the Facebook
 * variant. Serialize calls each section through the non-generic ISerializer interface.
 * T_SocialUserUpdate nests the result under its TwitterUser element.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_TwitterUserUpdate : IValidatable, ISerializer<T_TwitterUserUpdate, XElement>, ISerializer
    {
        /// <summary>
        /// Names the element that appears inside T_SocialUserUpdate's TwitterUser wrapper.
        /// </summary>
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
        /// Only the first non-null section, in the order UserInfo, SocialPublishing,
        /// Authentication, is validated. For example, if SocialPublishing has no status set and
        /// Authentication is valid, the result is false. All three null gives false.
        /// </summary>
        public bool Validate()
        {
            if (UserInfo != null) return UserInfo.Validate();
            if (SocialPublishing != null) return SocialPublishing.Validate();
            return Authentication != null && Authentication.Validate();
        }

        /// <summary>
        /// The casts to ISerializer pick the object overload, which for the publishing and
        /// authentication sections forwards to their typed Serialize. There is no null check on the
        /// argument, so null throws NullReferenceException.
        /// </summary>
        public XElement Serialize(T_TwitterUserUpdate typedObject)
        {
            // Each present part's element receives the part's own serialized data as its content,
            // and the presence tests read the argument.
            return new XElement(TypeName,
                                new[]
                                    {typedObject.UserInfo != null ? new XElement(PropertyUserInfo, ((ISerializer)typedObject.UserInfo).Serialize(typedObject.UserInfo)) : null,
                                        typedObject.SocialPublishing != null ? new XElement(PropertySocialPublishing, ((ISerializer)typedObject.SocialPublishing).Serialize(typedObject.SocialPublishing)) : null,
                                        typedObject.Authentication != null ? new XElement(PropertyAuthentication, ((ISerializer)typedObject.Authentication).Serialize(typedObject.Authentication)) : null});
        }

        public T_TwitterUserUpdate Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// A wrong-typed object becomes null, which makes the typed Serialize throw.
        /// </summary>
        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_TwitterUserUpdate);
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
