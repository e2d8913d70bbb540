/*
 * Represents a reference to a movie by internal Ref, external ExtRef, or both, and serializes it
 * to a list of XML attributes. Serialize calls Validate, which requires at least one non-null
 * string. An invalid or null object gives null, and a valid one gives an attribute for each
 * non-null property.
 */
namespace Bellelin.BTA.Model
{
    using System.Collections.Generic;
    using System.Xml.Linq;
    using Selberio.Core;

    /// <summary></summary>
    public class T_Movie_ref : IValidatable, ISerializer<T_Movie_ref, List<XAttribute>>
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
            // Empty strings pass this check; only two nulls fail it.
            return this.Ref != null || this.ExtRef != null;
        }

        /// <summary></summary>
        public List<XAttribute> Serialize(T_Movie_ref typedObject)
        {
            // Null, not an empty list, signals a missing or invalid movie reference to the caller.
            if (typedObject == null || !typedObject.Validate())
            {
                return null;
            }

            List<XAttribute> serializedProperties = new List<XAttribute>();
            // Example: Ref = null and ExtRef = "X" produce only extref="X". Attribute order is
            // always ref, then extref.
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
            // Any argument that is not a T_Movie_ref becomes null through as, and so returns null.
            return this.Serialize(typedObject as T_Movie_ref);
        }

        /// <summary></summary>
        public object Deserialize(object serialized)
        {
            throw new System.NotImplementedException();
        }

        /// <summary></summary>
        public T_Movie_ref Deserialize(List<XAttribute> serialized)
        {
            throw new System.NotImplementedException();
        }
    }
}
