using System.Xml.Linq;

namespace Bellelin.TV.AppRating
{
    /// <summary>
    /// T must be the deriving class itself; if it is not, the cast in Serialize fails and Serialize
    /// returns null.
    /// </summary>
    public abstract class SerializableBase<T> : Selberio.Core.ISerializable<XDocument> where T : class
    {
        public abstract void                Deserialize(XDocument serialized);
        XDocument Selberio.Core.ISerializable<XDocument>.  Serialize()         { return Serialize(); }
        public virtual XDocument            Serialize()                         
        { 
            var asT = this as T;

            return asT == null
                ? null
                : asT.SerializeToXDocument();
        }

        void Selberio.Core.ISerializable<XDocument>.   Deserialize(XDocument serialized) { Deserialize(serialized); }

        /// <summary> Friendly String conversion which returns a string of the serialized type of this class if it's successfully serilaized. </summary>
        public override string              ToString()                          { return Serialize().ToString(); }
    }
}
