/*
 * Builds the XML request document for unlinking social network accounts. It carries a Facebook ID,
 * a Twitter ID, or both. Serialize emits a child element only for each ID that is set. The
 * children go inside "UnlinkSocialNetworkDoc" under the base class's root.
 */
using System;
using Selberio.Core;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class BTADocUnlinkSocialNetwork : BaseBTADoc<BTADocUnlinkSocialNetwork>
    {
        public const string TypeName = "UnlinkSocialNetworkDoc";

        public const string PropertyFacebookId = "FacebookID";
        public const string PropertyTwitterId = "TwitterID";

        [DataMember(Name = PropertyFacebookId)]
        public string FacebookId { get; set; }

        [DataMember(Name = PropertyTwitterId)]
        public string TwitterId { get; set; }


        public override bool Validate()
        {
            // At least one ID must be non-null; an empty string still counts as set.
            return FacebookId != null || TwitterId != null;
        }

        public override XDocument Serialize(BTADocUnlinkSocialNetwork typedObject)
        {
            XDocument doc = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate()) throw new InvalidOperationException("Validate failed.");
                // Null entries in the content array are skipped by LINQ to XML, so a missing ID
                // produces no element at all. For example, FacebookId "abc" with TwitterId null
                // gives UnlinkSocialNetworkDoc containing only <FacebookID>abc</FacebookID>.
                doc = new XDocument(new XElement(BaseBTADoc<BTADocUnlinkSocialNetwork>.TypeName, new XElement(TypeName,
                                                                        new[]
                                                                            { typedObject.FacebookId ==null?null:new XElement(PropertyFacebookId, typedObject.FacebookId),
                                                                              typedObject.TwitterId ==null?null:new XElement(PropertyTwitterId, typedObject.TwitterId)
                                                                            })));
            }
            return doc;
        }

        public override BTADocUnlinkSocialNetwork Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}
