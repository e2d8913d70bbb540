/*
 * Builds the XML request document that updates a Facebook friends list. After validation, the
 * friends list's own element is nested inside "UpdateFriendsListDoc" under the base class's root.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class BTADocUpdateFriendsList : BaseBTADoc<BTADocUpdateFriendsList>
    {
        public const string TypeName = "UpdateFriendsListDoc";

        public const string PropertyFacebookFriends = "FacebookFriends";

        [DataMember(Name = PropertyFacebookFriends)]
        public T_FacebookFriends FacebookFriends { get; set; }

        public override bool Validate()
        {
            // T_FacebookFriends.Validate always returns true, so in effect this only requires the
            // list to be non-null. An empty list passes and serializes as an empty FacebookFriends
            // element.
            return FacebookFriends?.Validate()==true;
        }

        public override XDocument Serialize(BTADocUpdateFriendsList typedObject)
        {
            XDocument doc = null;
            // A null argument returns null instead of throwing.
            if (typedObject != null)
            {
                // Failing validation here, meaning a null list, throws before the list would be
                // dereferenced below.
                if (!typedObject.Validate()) throw new InvalidOperationException("Validate failed.");
                // The friends list is read from typedObject for the call and passed
                // typedObject.FacebookFriends as the argument.
                doc = new XDocument(new XElement(BaseBTADoc<BTADocUpdateFriendsList>.TypeName, 
                                                 new XElement(TypeName,
                                                  typedObject.FacebookFriends.Serialize(typedObject.FacebookFriends))));
            }
            return doc;
        }

        public override BTADocUpdateFriendsList Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}
