/*
 * Lets a type write itself to a serialized form and fill itself back from one.
 */
namespace SELTEREL.JSON
{
    public interface ISerializable<TSerialized>
    {
        TSerialized Serialize();

        void Deserialize(TSerialized serialized);
    }
}
