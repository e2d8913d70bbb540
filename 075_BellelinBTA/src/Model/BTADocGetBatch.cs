/*
 * Wraps a list of batch requests in a BatchDoc element that carries the batch id, inside the base
 * root element. Validate accepts any state, so Serialize returns null only for a null argument and
 * otherwise always builds the document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTADocGetBatch : BaseBTADoc<BTADocGetBatch>
    {
        internal const string TypeName = "BatchDoc";
        internal const string PropertyId = "id";

        public int Id { get; set; }

        public List<T_BatchRequest> BatchRequestList { get; set; }

        public override bool Validate()
        {
            return true;
        }

        public override XDocument Serialize(BTADocGetBatch typedObject)
        {
            XDocument result = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }
                // Each request serializes itself into a child element. A null list adds no
                // children, but the id attribute is still written.
                result = new XDocument(new XElement(BaseBTADoc<BTADocGetBatch>.TypeName, new XElement(BTADocGetBatch.TypeName, typedObject.BatchRequestList?.Select(b => b.Serialize(b)), new XAttribute(BTADocGetBatch.PropertyId, typedObject.Id))));
            }
            return result;
        }

        public override BTADocGetBatch Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}
