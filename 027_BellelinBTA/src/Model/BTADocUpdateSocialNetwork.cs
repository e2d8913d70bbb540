/*
 * Builds the XML request document for updating a user's social network settings. It nests the
 * T_SocialUserUpdate element inside an "UpdateSocialNetwork" element under the base class's root.
 */
using System;
using System.Xml.Linq;
using System.Runtime.Serialization;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class BTADocUpdateSocialNetwork : BaseBTADoc<BTADocUpdateSocialNetwork>
    {
        public const string TypeName = "UpdateSocialNetwork";

        public const string PropertySocialUser = "SocialUser";

        [DataMember(Name = PropertySocialUser)]
        public T_SocialUserUpdate SocialUser { get; set; }

        public override bool Validate()
        {
            // Only checks that SocialUser is non-null and does not call its own Validate. A
            // SocialUser with neither a Facebook nor a Twitter part therefore passes and
            // serializes as an empty T_SocialUserUpdate element.
            return SocialUser != null;
        }

        public override XDocument Serialize(BTADocUpdateSocialNetwork typedObject)
        { 
            XDocument doc = null;
            // A null argument gives a null document.
            if(typedObject != null)
            {
                if(!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }
                doc = new XDocument(new XElement(BaseBTADoc<BTADocUpdateSocialNetwork>.TypeName, 
                                                            new XElement(TypeName,
                                                                             typedObject.SocialUser.Serialize(typedObject.SocialUser))));
            }
            return doc;
        }

        public override BTADocUpdateSocialNetwork Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }

    }
}
