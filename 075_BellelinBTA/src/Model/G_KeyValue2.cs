/*
 * Same key–value search pair as G_KeyValue, but limited to T_SearchKeys2, whose only key is
 * Keywords. It validates and serializes the same way and also rejects deserialization.
 */
namespace Bellelin.BTA.Model
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using Selberio.Core;

    public class G_KeyValue2 : IValidatable, ISerializer<G_KeyValue2, IEnumerable<XNode>>
    {
        /// <summary>
        /// This is the same type name as G_KeyValue. Because Serialize returns only the child
        /// nodes, the two classes produce identical Key and Values output.
        /// </summary>
        internal const string TypeName = "G_KeyValue";
        internal const string PropertyKey = "Key";
        internal const string PropertyValues = "Values";

        public T_SearchKeys2 Key { get; set; }

        public string Values { get; set; }

        public G_KeyValue2 Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotSupportedException();
        }

        public object Deserialize(object serialized) => this.Deserialize(serialized as IEnumerable<XNode>);

        public IEnumerable<XNode> Serialize(G_KeyValue2 typedObject)
        {
            IEnumerable<XNode> serialized = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                    throw new InvalidOperationException("Validate failed.");

                serialized = new XElement(TypeName
                    , new XElement(PropertyKey, typedObject.Key.Value)
                    , new XElement(PropertyValues, typedObject.Values)
                    ).Nodes();
            }

            return serialized;
        }

        public object Serialize(object typedObject) => this.Serialize(typedObject as G_KeyValue2);

        public bool Validate()
        {
            // A pair with key Keywords and a null or empty value fails, so Serialize throws for
            // it.
            return this.Key != T_SearchKeys2.Undefined && !String.IsNullOrEmpty(this.Values);
        }
    }
}
