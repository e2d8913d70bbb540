/*
 * Shared XML serialization for the model types: subclasses supply Deserialize, while Serialize
 * casts the instance to T and serializes it as T, so T must be the deriving type itself. If the
 * cast fails, Serialize returns null.
 */
using System;
using System.Xml.Linq;

namespace Bellelin.TV.AppRating
{
    using Selberio.Core;
    /// <summary>
    /// Serializable Base class.
    /// </summary>
    /// <typeparam name="T">Param type.</typeparam>
    public abstract class SerializableBase<T> : ISerializable<XDocument>
        where T : class
    {
        #region Serialization

        public abstract void Deserialize(XDocument serialized);

        /// <summary>
        /// Interface calls are routed to the public virtual methods so overrides take effect.
        /// </summary>
        XDocument ISerializable<XDocument>.Serialize()
        {
            return Serialize();
        }

        void ISerializable<XDocument>.Deserialize(XDocument serialized)
        {
            Deserialize(serialized);
        }

        public virtual XDocument Serialize()
        {
            T value = this as T;
            if (value == null)
                return null;

            return value.SerializeToXDocument();
        }

        public override string ToString()
        {
            return Serialize().ToString();
        }

        #endregion Serialization
    }
}
