using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Bellelin.BTA;
using Bellelin.BTA.Parsers;
using Bellelin.BTA.Exceptions;
using System.Net.Http;
using System.Runtime.Serialization;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// This represents an individual search element
    /// </summary>
    public partial class G_KeyValue : IValidatable, ISerializer<G_KeyValue, IEnumerable<XNode>>, ISerializer
    {
        /// <summary>
        /// Main type name of the <see cref="G_KeyValue"/>
        /// </summary>
        public const string TypeName = "G_KeyValue";

        /// <summary>
        /// [required] Defines the type of search key.
        /// </summary>
        public const string PropertyKey = "Key";

        /// <summary>
        /// [required] defines the searched value
        /// </summary>
        public const string PropertyValues = "Values";

        /// <summary>
        /// [required] This element has to be included into the request element
        /// </summary>
        [DataMember(Name = PropertyKey)]
        public T_SearchKeys Key { get; set; }

        /// <summary>
        /// [required] defines the searched value
        /// </summary>
        [DataMember(Name = PropertyValues)]
        public string Values { get; set; }

        /// <summary>
        /// Non-XNode input becomes null through the "as" cast before it is passed to the typed
        /// overload.
        /// </summary>
        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }

        /// <summary>
        /// Returns null for a null input. Otherwise it returns the child nodes of a G_KeyValue
        /// wrapper, so callers embed the Key and Values elements without the wrapper.
        /// </summary>
        public IEnumerable<XNode> Serialize(G_KeyValue typedObject)
        {
            IEnumerable<XNode> output = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                    throw new System.InvalidOperationException("Validate failed.");

                // Key is written through its ToString, which yields the key name, for example
                // "Actor". A null Values gives an empty element.
                output = new XElement(G_KeyValue.TypeName,
                    new XElement(G_KeyValue.PropertyKey, typedObject.Key),
                    new XElement(G_KeyValue.PropertyValues, typedObject.Values)
                ).Nodes();
            }
            return output;
        }

        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as G_KeyValue);
        }

        /// <summary>
        /// Every instance is accepted, so Serialize never throws on validation for this type.
        /// </summary>
        public bool Validate()
        {
            return true;
        }
    }
}
