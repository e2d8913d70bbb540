/*
 * Represents one request inside a batch document: an id attribute and optional text content,
 * serialized to a single BatchRequest element. Validate always passes, and a null argument yields
 * null.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_BatchRequest : IValidatable, ISerializer<T_BatchRequest, XElement>
    {
        internal const string TypeName = "BatchRequest";

        internal const string PropertyId = "id";

        public string Value { get; set; }
        public int Id { get; set; }

        public bool Validate()
        {
            return true;
        }

        public XElement Serialize(T_BatchRequest typedObject)
        {
            if (typedObject == null)
            {
                return null;
            }
            XElement result = new XElement(T_BatchRequest.TypeName, new XAttribute(PropertyId, typedObject.Id));
            if (typedObject.Value != null)
            {
                // Adding a string creates a text node, so Id 3 with Value "abc" gives
                // <BatchRequest id="3">abc</BatchRequest>. A null Value leaves the element empty.
                result.Add(typedObject.Value);
            }
            return result;
        }

        public T_BatchRequest Deserialize(XElement serialized)
        {
            throw new NotImplementedException();
        }

        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as T_BatchRequest);
        }

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as XElement);
        }
    }
}
