/*
 * Builds the XML request document for adding a social recommendation. It validates the
 * T_AddSocialReco payload, then nests that payload's element inside "AddSocialRecoDoc" and the
 * base class's root.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class BTADocAddSocialReco : BaseBTADoc<BTADocAddSocialReco>
    {
        public const string TypeName = "AddSocialRecoDoc";

        public const string PropertySocialReco = "SocialReco";

        [DataMember(Name = PropertySocialReco)]
        public T_AddSocialReco SocialReco { get; set; }

        public override bool Validate()
        {
            // The payload decides validity: if it has recipients, their list must be non-empty;
            // otherwise its items must be present and valid.
            return SocialReco?.Validate()==true;
        }

        public override XDocument Serialize(BTADocAddSocialReco typedObject)
        {
            XDocument doc = null;
            // A null argument yields a null document instead of an exception.
            if (typedObject != null)
            {
                // Passing validation guarantees SocialReco is non-null, so the Serialize call
                // below cannot dereference null.
                if (!typedObject.Validate()) throw new InvalidOperationException("Validate failed.");
                doc = new XDocument(new XElement(BaseBTADoc<BTADocAddSocialReco>.TypeName, 
                                                 new XElement(TypeName,
                                                              typedObject.SocialReco.Serialize(typedObject.SocialReco))));
            }
            return doc;
        }

        public override BTADocAddSocialReco Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}
