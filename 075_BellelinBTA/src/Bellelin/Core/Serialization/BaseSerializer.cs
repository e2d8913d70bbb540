/*
 * Implements ISerializer explicitly and forwards each call to a protected abstract method. Derived
 * serializers can therefore be called only through the interface, so code holding a concrete
 * serializer type must first cast it to ISerializer.
 */
namespace Bellelin.Core.Serialization
{
    public abstract class BaseSerializer<TDeserialized, TSerialized> : ISerializer<TDeserialized, TSerialized>
    {
        TDeserialized ISerializer<TDeserialized, TSerialized>.Deserialize(TSerialized serialized)
        {
            return Deserialize(serialized);
        }

        TSerialized ISerializer<TDeserialized, TSerialized>.Serialize(TDeserialized instance)
        {
            return Serialize(instance);
        }

        protected abstract TDeserialized Deserialize(TSerialized serialized);

        protected abstract TSerialized Serialize(TDeserialized instance);
    }
}
