/*
 * Builds the XML for a social network update. The document requires only a social user object and
 * embeds that object's serialized output under an UpdateSocialNetwork element. The two further
 * classes describe a user update made of optional user info, publishing and authentication parts,
 * and a publishing update made of three optional status values. Each has a Validate with its own
 * rule for which parts must be present, and each Serialize wraps every present part in a named
 * element.
 */
using Selberio.Core;
using Bellelin.Core;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTADocUpdateSocialNetwork : BaseBTADoc<BTADocUpdateSocialNetwork>
    {
        internal const String TypeName = "UpdateSocialNetwork";
        internal const String PropertySocialUser = "SocialUser";
        
        public T_SocialUserUpdate SocialUser {get;set;}
        
        public override bool Validate()
		{
			// Only presence is checked here; this method does not examine whether the social
			// user's own content is valid.
			return SocialUser != null;
		}

		public override XDocument Serialize(BTADocUpdateSocialNetwork typedObject)
		{
		    XDocument rval = null;
			
			if (typedObject != null)
			{
				if (!typedObject.Validate())
				{
					throw new InvalidOperationException("Validate failed.");
				}

				rval = new XDocument(new XElement(BaseBTADoc<BTADocUpdateSocialNetwork>.TypeName,
                             new XElement(TypeName,
								typedObject.SocialUser.Serialize(this.SocialUser)
             	)));
			}
					
			return rval;
		}

		public override BTADocUpdateSocialNetwork Deserialize(XDocument xdocument)
		{
			throw new NotImplementedException();
		}
    }

    /// <summary>
    /// A user update made of three optional parts; Validate decides which one of them has to be
    /// valid.
    /// </summary>
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_FacebookUserUpdate : IValidatable, ISerializer<T_FacebookUserUpdate, XElement>
    {
        internal const String TypeName = "T_FacebookUserUpdate";
        internal const String PropertyUserInfo = "UserInfo";
        internal const String PropertySocialPublishing = "SocialPublishing";
        internal const String PropertyAuthentication = "Authentication";

        public T_FacebookIDUser UserInfo { get; set; }
        public T_SocialPublishingUpdate SocialPublishing { get; set; }
        public T_FacebookAuthentication Authentication { get; set; }

        /// <summary>
        /// The parts are checked in a fixed order, and the first one present decides the result
        /// alone. With UserInfo set, only UserInfo.Validate counts, even if SocialPublishing holds
        /// all nulls. Authentication is required only when both earlier parts are absent.
        /// </summary>
        public bool Validate()
        {
            if (this.UserInfo != null)
            {
                return this.UserInfo.Validate();
            }

            if (this.SocialPublishing != null)
            {
                return this.SocialPublishing.Validate();
            }

            return this.Authentication != null && this.Authentication.Validate();
        }

        public XElement Serialize(T_FacebookUserUpdate typedObject)
        {
            return new XElement(TypeName,
                this.UserInfo != null ? new XElement(PropertyUserInfo, this.UserInfo.Serialize(this.UserInfo)) : null,
                this.SocialPublishing != null ? new XElement(PropertySocialPublishing, this.SocialPublishing.Serialize(this.SocialPublishing)) : null,
                this.Authentication != null ? new XElement(PropertyAuthentication, this.Authentication.Serialize(this.Authentication)) : null
            );
        }

        public T_FacebookUserUpdate Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as T_FacebookUserUpdate);
        }

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as XElement);
        }
    }

    /// <summary>
    /// Publishing update holding three optional status values, each written as its own element when
    /// set.
    /// </summary>
    [Obsolete("2018/11/14 - Deprecated in v5.2.2")]
    public class T_SocialPublishingUpdate : IValidatable, ISerializer<T_SocialPublishingUpdate, XElement>
    {
        internal const String TypeName = "T_SocialPublishingUpdate";
        internal const String PropertyReco = "Reco";
        internal const String PropertyRating = "Rating";
        internal const String PropertyCheckin = "Checkin";

        public T_SocialNetworkStatus Reco { get; set; }
        public T_SocialNetworkStatus Rating { get; set; }
        public T_SocialNetworkStatus Checkin { get; set; }

        public bool Validate()
        {
            // At least one of the three statuses must be set: Reco alone passes, while all three
            // null fails.
            return this.Reco != null || this.Rating != null || this.Checkin != null;
        }

        /// <summary>
        /// This writes typedObject's values without calling Validate. A member left null writes
        /// no element.
        /// </summary>
        public XElement Serialize(T_SocialPublishingUpdate typedObject)
        {
            if (typedObject == null)
                return null;
            return new XElement(TypeName,
                typedObject.Reco != null ? new XElement(PropertyReco, typedObject.Reco) : null,
                typedObject.Rating != null ? new XElement(PropertyRating, typedObject.Rating) : null,
                typedObject.Checkin != null ? new XElement(PropertyCheckin, typedObject.Checkin) : null
            );
        }

        public T_SocialPublishingUpdate Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Because of the as cast, a value of another type reaches the typed Serialize as null and
        /// comes back as null.
        /// </summary>
        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as T_SocialPublishingUpdate);
        }

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as XElement);
        }
    }
}
