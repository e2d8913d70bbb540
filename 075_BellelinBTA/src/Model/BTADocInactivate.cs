/*
 * Builds the document that inactivates an activated service, carrying only the numeric service id
 * inside an Inactivate element under the base root. Validate always passes, so Serialize returns
 * null only for a null argument and otherwise always builds the document.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTADocInactivate : BaseBTADoc<BTADocInactivate>
    {
        internal const string TypeName = "Inactivate";

        internal const string PropertyActivatedServiceID = "ActivatedServiceID";

        public int ActivatedServiceID { get; set; }

        public override bool Validate()
        {
            return true;
        }

        public override XDocument Serialize(BTADocInactivate typedObject)
        {
            XDocument result = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }
                // The int is written as element text: 42 gives
                // <ActivatedServiceID>42</ActivatedServiceID>, and the default 0 is written as
                // well.
                result = new XDocument(new XElement(BaseBTADoc<BTADocInactivate>.TypeName,
                    new XElement(BTADocInactivate.TypeName,
                        new XElement(BTADocInactivate.PropertyActivatedServiceID, typedObject.ActivatedServiceID))));
            }
            return result;
        }

        public override BTADocInactivate Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}
