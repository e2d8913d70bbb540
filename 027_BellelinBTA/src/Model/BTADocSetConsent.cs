/*
 * Builds the request document that sets a consent. The base TypeName root holds a Consent element,
 * whose content is whatever the T_SetConsent value serializes to, once the document has validated
 * it.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTADocSetConsent : BaseBTADoc<BTADocSetConsent>
    {
        public const string PropertyConsent = "Consent";

        [DataMember(Name = PropertyConsent)]
        public T_SetConsent Consent
        {
            get;
            set;
        }

        public override bool Validate()
        {
            // Validity is decided entirely by the consent. Consent must be set, since a null
            // Consent makes this call throw NullReferenceException.
            return Consent.Validate();
        }

        public override XDocument Serialize(BTADocSetConsent typedObject)
        {
            XDocument doc = null;
            if (typedObject != null)
            {
                // A failed check throws InvalidOperationException rather than returning null; null
                // is kept for a null argument.
                if (typedObject.Validate())
                {
                    doc = new XDocument(
                        new XElement(TypeName,
                            new XElement(PropertyConsent, typedObject.Consent.Serialize(typedObject.Consent))
                        ));
                }
                else
                    throw new InvalidOperationException("Validate failed.");
            }
            return doc;
        }

        public override BTADocSetConsent Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}
