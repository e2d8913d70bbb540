/*
 * Carries a reference to a PVR item as a Ref, an ExtRef, or both, and renders it as XML
 * attributes. Validate needs one of them to be non-null. Serialize returns null when the object is
 * null or fails Validate, and otherwise emits ref and extref attributes for the properties that
 * are set.
 */
namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;
    using System.Xml.Linq;
    using Selberio.Core;

    /// <summary></summary>
    public class T_PVR_ref : IValidatable, ISerializer<T_PVR_ref, List<XAttribute>>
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
            // An empty string is still non-null and therefore valid here.
            return this.Ref != null || this.ExtRef != null;
        }

        /// <summary></summary>
        public List<XAttribute> Serialize(T_PVR_ref typedObject)
        {
            // Returning null here means an empty attribute list can never come back from this
            // method.
            if (typedObject == null || !typedObject.Validate())
            {
                return null;
            }

            List<XAttribute> serializedProperties = new List<XAttribute>();
            // Example: both properties set to "P" and "Q" yield ref="P" then extref="Q".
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
            // The as cast maps objects of other types to null, so they return null instead of
            // throwing InvalidCastException.
            return this.Serialize(typedObject as T_PVR_ref);
        }

        /// <summary></summary>
        public object Deserialize(object serialized)
        {
            throw new System.NotImplementedException();
        }

        /// <summary></summary>
        public T_PVR_ref Deserialize(List<XAttribute> serialized)
        {
            throw new System.NotImplementedException();
        }
    }
}
