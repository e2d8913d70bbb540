/*
 * Key/value pair with optional descriptions that serializes to a flat sequence of sibling
 * elements: key, optional keyDescription, value and optional valueDescription. The pair is valid
 * only when key and value are both non-null. Deserialization throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Selberio.Core;
namespace Bellelin.BTA.Model.BTATypes.BTATypesCommon
{
    public class T_CharKeyVal : IValidatable, ISerializer<T_CharKeyVal, IEnumerable<XElement>>
    {
        //properties
        public const string PropertyKey = "key";
        public const string PropertyKeyDescription = "keyDescription";
        public const string PropertyValue = "value";
        public const string PropertyValueDescription = "valueDescription";

        [DataMember(Name = PropertyKey)]
        public string Key { get; set; }
        [DataMember(Name = PropertyKeyDescription)]
        public string KeyDescription { get; set; }
        [DataMember(Name = PropertyValue)]
        public string Value { get; set; }
        [DataMember(Name = PropertyValueDescription)]
        public string ValueDescription { get; set; }

        //methods
        public bool Validate()
        {
            // The descriptions are optional and play no part in validity.
            return (Key != null && Value != null);
        }

        //xml serializers
        public IEnumerable<XElement> Serialize(T_CharKeyVal typedObject)
        {
            var elements = new List<XElement>();
            // A null argument makes the instance serialize itself.
            var source = typedObject ?? this;
            // This validates and serializes typedObject. An invalid object yields an empty list
            // rather than an exception.
            if (source.Validate())
            {
                elements.Add(new XElement(PropertyKey, source.Key));
                // Null descriptions are left out, so a pair with key k and value v and no
                // descriptions produces exactly two elements: <key>k</key><value>v</value>.
                if (source.KeyDescription != null)
                    elements.Add(new XElement(PropertyKeyDescription, source.KeyDescription));
                elements.Add(new XElement(PropertyValue, source.Value));
                if (source.ValueDescription != null)
                    elements.Add(new XElement(PropertyValueDescription, source.ValueDescription));
            }
            return elements;
        }

        public T_CharKeyVal Deserialize(IEnumerable<XElement> serialized)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The untyped overload casts with as, so an argument of another type becomes null and the
        /// instance serializes itself instead.
        /// </summary>
        public object Serialize(object typedObject) => Serialize(typedObject as T_CharKeyVal);
        /// <summary>
        /// An argument of the wrong type becomes null before reaching the typed method, which
        /// throws NotSupportedException in every case.
        /// </summary>
        public object Deserialize(object serialized) => Deserialize(serialized as IEnumerable<XElement>);
    }
}
