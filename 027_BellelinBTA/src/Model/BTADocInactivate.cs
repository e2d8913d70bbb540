/*
 * Builds the XML request body for an inactivation. Validate always returns true, so Serialize
 * never throws for a non-null argument and returns null only for a null one. It nests an
 * ActivatedServiceID element inside an Inactivate element, inside a root named by the base class's
 * TypeName.
 */
using System;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class BTADocInactivate : BaseBTADoc<BTADocInactivate>
    {
        public const string TypeName = "Inactivate";

        public const string PropertyActivatedServiceID = "ActivatedServiceID";

        [DataMember(Name = PropertyActivatedServiceID)]
        public int ActivatedServiceID { get; set; }

        public override bool Validate()
        {
            return true;
        }

        public override XDocument Serialize(BTADocInactivate typedObject)
        {
            XDocument document = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                var obj = new XElement(
                    TypeName,
                    new XElement(PropertyActivatedServiceID, typedObject.ActivatedServiceID));

                // The root element name comes from the base class, so every document type shares
                // the same outer element.
                document = new XDocument(new XElement(BaseBTADoc<BTADocInactivate>.TypeName, obj));
            }

            return document;
        }

        public override BTADocInactivate Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}
