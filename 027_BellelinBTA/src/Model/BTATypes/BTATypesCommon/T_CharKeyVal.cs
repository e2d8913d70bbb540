/*
 * Holds one key/value pair with optional descriptions and turns it into a flat sequence of XML
 * elements for embedding in a parent element. Validate requires both Key and Value to be set.
 * Serialize emits elements only when that holds, writing key, keyDescription, value and
 * valueDescription in that order and leaving out any description that is null. The untyped
 * Serialize overload forwards through an as-cast, so an argument of another type becomes null and
 * this instance is serialized instead.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model.BTATypes.BTATypesCommon
{
    using Selberio.Core;

    public class T_CharKeyVal : IValidatable, ISerializer<T_CharKeyVal, IEnumerable<XElement>>
    {
        public const string PropertyKey = "key";
        public const string PropertyKeyDescription = "keyDescription";
        public const string PropertyValue = "value";
        public const string PropertyValueDescription = "valueDescription";

        // Key Description:
        // Key in key-value pair
        [DataMember(Name = PropertyKey)]
        public string Key { get; set; }

        // KeyDescription Description:
        // Optional description for the Key
        [DataMember(Name = PropertyKeyDescription)]
        public string KeyDescription { get; set; }

        // Value Description:
        // Value in key-value pair
        [DataMember(Name = PropertyValue)]
        public string Value { get; set; }

        // ValueDescription Description:
        // Optional description for the Value
        [DataMember(Name = PropertyValueDescription)]
        public string ValueDescription { get; set; }

        /// <summary>
        /// Only Key and Value are checked; the descriptions are optional.
        /// </summary>
        public bool Validate()
        {
            if (Key == null)
            {
                return false;
            }
            if (Value == null)
            {
                return false;
            }
            return true;
        }

        // serialization
        public IEnumerable<XElement> Serialize(T_CharKeyVal typedObject)
        {
            // An invalid pair yields an empty list rather than null, so callers can enumerate the
            // result without a null check but cannot tell a failure from an empty result.
            var serializedMembers = new List<XElement>();
            // A null argument falls back to this instance, which lets the object serialize itself.
            var source = typedObject ?? this;
            if (source.Validate())
            {
                serializedMembers.Add(new XElement(PropertyKey, source.Key));
                // Optional members are skipped when null, so no empty element appears for them.
                if (source.KeyDescription != null)
                {
                    serializedMembers.Add(new XElement(PropertyKeyDescription, source.KeyDescription));
                }
                serializedMembers.Add(new XElement(PropertyValue, source.Value));
                if (source.ValueDescription != null)
                {
                    serializedMembers.Add(new XElement(PropertyValueDescription, source.ValueDescription));
                }                                    
            }
            return serializedMembers;
        }

        // deserialization
        public T_CharKeyVal Deserialize(IEnumerable<XElement> serialized)
        {
            throw new NotImplementedException();
        }

        // ISerializer implementation
        public object Serialize(object typedObject) { return Serialize(typedObject as T_CharKeyVal); }
        public object Deserialize(object serialized) { return Deserialize(serialized as IEnumerable<XElement>); }
    }
}
