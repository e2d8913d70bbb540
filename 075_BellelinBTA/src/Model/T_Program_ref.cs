/*
 * Stores a program reference as an internal Ref and/or external ExtRef and converts it into XML
 * attributes. Validate passes when either string is non-null. Serialize returns null for a null or
 * invalid reference, and otherwise returns the attributes for the non-null values, ref first.
 */
namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;
    using System.Xml.Linq;
    using Selberio.Core;

    /// <summary></summary>
    public class T_Program_ref : IValidatable, ISerializer<T_Program_ref, List<XAttribute>>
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
            // Only null counts as absent; "" is treated as a present reference.
            return this.Ref != null || this.ExtRef != null;
        }

        /// <summary></summary>
        public List<XAttribute> Serialize(T_Program_ref typedObject)
        {
            // An invalid or null object yields null, so callers must check for null before using
            // the list.
            if (typedObject == null || !typedObject.Validate())
            {
                return null;
            }

            List<XAttribute> serializedProperties = new List<XAttribute>();
            // Example: Ref = "7" and ExtRef = null produce a one-element list with ref="7".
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
            // A non-T_Program_ref argument turns into null through as and leads to a null return.
            return this.Serialize(typedObject as T_Program_ref);
        }

        /// <summary></summary>
        public object Deserialize(object serialized)
        {
            throw new System.NotImplementedException();
        }

        /// <summary></summary>
        public T_Program_ref Deserialize(List<XAttribute> serialized)
        {
            throw new System.NotImplementedException();
        }
    }
}
