/*
 * Facebook part of a social user update, with three optional sections: user info, publishing
 * settings and authentication. Validate checks only the first section that is set, in that order.
 * Serialize wraps each section that is set in an element named by its Property constant,
 * containing that section's own serialized output. T_SocialUserUpdate places this element under
 * its FacebookUser element.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_FacebookUserUpdate : IValidatable, ISerializer<T_FacebookUserUpdate, XElement>, ISerializer
    {
        /// <summary>
        /// Names the element that T_SocialUserUpdate nests inside its FacebookUser wrapper.
        /// </summary>
        public const string TypeName = "T_FacebookUserUpdate";

        public const string PropertyUserInfo = "UserInfo";
        public const string PropertySocialPublishing = "SocialPublishing";
        public const string PropertyAuthentication = "Authentication";

        [DataMember(Name = PropertyUserInfo)]
        public T_FacebookIDUser UserInfo { get; set; }

        [DataMember(Name = PropertySocialPublishing)]
        public T_SocialPublishingUpdate SocialPublishing { get; set; }

        [DataMember(Name = PropertyAuthentication)]
        public T_FacebookAuthentication Authentication { get; set; }

        /// <summary>
        /// The first non-null section decides the result, and later ones are ignored. For example,
        /// if UserInfo is set but invalid and Authentication is valid, the result is false. With
        /// all three null, the result is false.
        /// </summary>
        public bool Validate()
        {
            if (UserInfo != null) return UserInfo.Validate();
            if (SocialPublishing != null) return SocialPublishing.Validate();
            return Authentication != null && Authentication.Validate();
        }

        public XElement Serialize(T_FacebookUserUpdate typedObject)
        {
            // Null array entries are dropped by LINQ to XML, so only set sections appear. For
            // example, with only Authentication set the output is
            // <T_FacebookUserUpdate><Authentication>…</Authentication></T_FacebookUserUpdate>.
            // Sections are not validated here.
            return new XElement(TypeName,
                                new[]
                                    {
                                        UserInfo != null
                                            ? new XElement(PropertyUserInfo, UserInfo.Serialize(UserInfo))
                                            : null,
                                        SocialPublishing != null
                                            ? new XElement(PropertySocialPublishing,
                                                           SocialPublishing.Serialize(SocialPublishing))
                                            : null,
                                        Authentication != null
                                            ? new XElement(PropertyAuthentication,
                                                           Authentication.Serialize(Authentication))
                                            : null
                                    });
        }

        public T_FacebookUserUpdate Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// A non-matching object becomes null before reaching the typed overload.
        /// </summary>
        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_FacebookUserUpdate);
        }

        /// <summary>
        /// A non-XElement argument is passed on as null.
        /// </summary>
        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }
    }
}
