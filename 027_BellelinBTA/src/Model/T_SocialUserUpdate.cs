/*
 * Top-level payload of a social user update, holding an optional Facebook part, an optional
 * Twitter part, or both. Validate only checks that at least one part exists. Serialize wraps each
 * part that is set in FacebookUser or TwitterUser, containing that part's own element.
 * BTADocUpdateSocialNetwork places the result in its request document.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class T_SocialUserUpdate : IValidatable, ISerializer<T_SocialUserUpdate, XElement>, ISerializer
    {
        /// <summary>
        /// Element name of the whole payload; BTADocUpdateSocialNetwork nests it inside
        /// "UpdateSocialNetwork".
        /// </summary>
        public const string TypeName = "T_SocialUserUpdate";

        public const string PropertyFacebookUser= "FacebookUser";
        public const string PropertyTwitterUser = "TwitterUser";
        
        [DataMember(Name = PropertyFacebookUser)]
        public T_FacebookUserUpdate FacebookUser { get; set; }

        [DataMember(Name = PropertyTwitterUser)]
        public T_TwitterUserUpdate TwitterUser { get; set; }

        public bool Validate()
        {
            // The nested parts' own Validate methods are not called, so a Facebook part whose
            // sections are all null still passes.
            return FacebookUser!=null || TwitterUser!=null;
        }

        public XElement Serialize(T_SocialUserUpdate typedObject)
        {
            // There is no null check on the argument, so a null argument throws
            // NullReferenceException. For example, a Facebook part holding only UserInfo gives
            // <T_SocialUserUpdate><FacebookUser><T_FacebookUserUpdate><UserInfo>…</UserInfo></T_FacebookUserUpdate></FacebookUser></T_SocialUserUpdate>.
            return
                new
                    XElement(TypeName,
                             new[] {typedObject.FacebookUser != null
                                                                       ? new XElement
                                                                             (PropertyFacebookUser,
                                                                              typedObject.FacebookUser.Serialize(
                                                                                 typedObject.FacebookUser))
                                                                       : null,
                                 typedObject.TwitterUser != null
                                                                       ? new XElement
                                                                             (PropertyTwitterUser,
                                                                              typedObject.TwitterUser.Serialize(
                                                                                 typedObject.TwitterUser))
                                                                       : null}
                                  );
        }
        public T_SocialUserUpdate Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Object overload for the non-generic interface; a value of another type arrives as null
        /// and leads to the exception above.
        /// </summary>
        public object Serialize(object typedObject)
        {
            return Serialize(typedObject as T_SocialUserUpdate);
        }

        public object Deserialize(object serialized)
        {
            return Deserialize(serialized as XElement);
        }
    }
}
