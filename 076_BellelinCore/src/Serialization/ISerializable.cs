/*
 * Describes an object that serializes itself to TSerialized and restores its own state from one;
 * its generic name keeps it distinct from System.Runtime.Serialization.ISerializable.
 */
namespace Bellelin.Core.Serialization
{
    public interface ISerializable<TSerialized>
    {
        TSerialized                         Serialize();

        void                                Deserialize(TSerialized serialized);
    }
}
