/*
 * Builds the XML request document for adding social ratings. Serialize validates and then wraps
 * the ratings list's own element in "AddSocialRatingDoc", under the base class's root element.
 */
using System;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class BTADocAddSocialRating : BaseBTADoc<BTADocAddSocialRating>
    {
        public const string TypeName = "AddSocialRatingDoc";

        public const string PropertySocialRatings = "SocialRatings";

        [DataMember(Name = PropertySocialRatings)]
        public T_SocialRatings SocialRatings { get; set; }

        public override bool Validate()
        {
            // Passes only when SocialRatings is set and holds at least one rating, because
            // T_SocialRatings.Validate checks Count > 0.
            return SocialRatings?.Validate() == true;
        }

        public override XDocument Serialize(BTADocAddSocialRating typedObject)
        {
            XDocument doc = null;
            // With a null argument no document is built, and null is returned.
            if (typedObject != null)
            {
                // Validation runs on the argument, so after this line SocialRatings is known to be
                // non-null for the call below; a failure throws InvalidOperationException before
                // any XML exists.
                if (!typedObject.Validate()) throw new InvalidOperationException("Validate failed.");
                doc = new XDocument(new XElement(BaseBTADoc<BTADocAddSocialRating>.TypeName,
                                                 new XElement(TypeName,
                                                              typedObject.SocialRatings.Serialize(typedObject.SocialRatings))));
            }
            return doc;
        }

        public override BTADocAddSocialRating Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}
