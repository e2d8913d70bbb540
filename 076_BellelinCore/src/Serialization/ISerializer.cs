/*
 * Converts instances to a serialized form and back, working apart from the instance, unlike
 * ISerializable<T>.
 */
namespace Bellelin.Core.Serialization
{
    public interface ISerializer<TDeserialized, TSerialized>
    {
        TSerialized                         Serialize(TDeserialized instance);

        TDeserialized                       Deserialize(TSerialized serialized);
    }
}
