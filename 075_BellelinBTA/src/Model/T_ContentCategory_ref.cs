/*
 * Holds a reference to a content category through an internal Ref, an external ExtRef, or both,
 * and turns it into XML attributes. Validate accepts the object when at least one of the two
 * strings is non-null. Serialize runs Validate first. It returns null for a null or invalid
 * object, and otherwise returns one attribute per non-null field, ref before extref.
 */
namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;
    using System.Xml.Linq;
    using Selberio.Core;

    /// <summary></summary>
    public class T_ContentCategory_ref : IValidatable, ISerializer<T_ContentCategory_ref, List<XAttribute>>
    {
        /// <summary></summary>
        internal const string PropertyRef = "ref";
        /// <summary></summary>
        internal const string PropertyExtRef = "extref";

        /// <summary></summary>
        public string Ref { get; set; }

        /// <summary></summary>
        public string ExtRef { get; set; }

        /// <summary></summary>
        public bool Validate()
        {
            // Only null counts as missing here, so an empty string in either property still
            // passes.
            return this.Ref != null || this.ExtRef != null;
        }

        /// <summary></summary>
        public List<XAttribute> Serialize(T_ContentCategory_ref typedObject)
        {
            // A null result, not an empty list, marks a missing or invalid reference. Once
            // validation passes, the list always gets at least one attribute.
            if (typedObject == null || !typedObject.Validate())
            {
                return null;
            }

            List<XAttribute> serializedProperties = new List<XAttribute>();
            // Example: Ref = "A" and ExtRef = null yield a single attribute ref="A". Setting both
            // yields two attributes.
            if (typedObject.Ref != null)
            {
                serializedProperties.Add(new XAttribute(PropertyRef, typedObject.Ref));
            }

            if (typedObject.ExtRef != null)
            {
                serializedProperties.Add(new XAttribute(PropertyExtRef, typedObject.ExtRef));
            }

            return serializedProperties;
        }

        /// <summary></summary>
        public object Serialize(object typedObject)
        {
            // The as cast turns an argument of any other type into null, so such input returns
            // null instead of throwing.
            return this.Serialize(typedObject as T_ContentCategory_ref);
        }

        /// <summary></summary>
        public object Deserialize(object serialized)
        {
            throw new System.NotImplementedException();
        }

        /// <summary></summary>
        public T_ContentCategory_ref Deserialize(List<XAttribute> serialized)
        {
            throw new System.NotImplementedException();
        }
    }
}
