/*
 * Builds a serializer from two functions given at construction, one for each direction; the base
 * class's interface members call these overrides, which only invoke the stored functions.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Bellelin.Core.Serialization
{
    public class DelegateOrientedSerializer<TDeserialized, TSerialized>
        : BaseSerializer<TDeserialized, TSerialized>
    {
        public DelegateOrientedSerializer(
            Func<TDeserialized, TSerialized> serializeDelegate,
            Func<TSerialized, TDeserialized> deserializeDelegate)
        {
            // Both delegates are required up front, so Serialize and Deserialize never meet a null
            // delegate.
            _SerializeDelegate = serializeDelegate ?? 
                throw new ArgumentNullException(nameof(serializeDelegate));
            _DeserializeDelegate = deserializeDelegate ?? 
                throw new ArgumentNullException(nameof(deserializeDelegate));
        }



        readonly Func<TDeserialized, TSerialized> _SerializeDelegate;
        readonly Func<TSerialized, TDeserialized> _DeserializeDelegate;





        protected override TSerialized Serialize(TDeserialized instance)
        {
            // Any exception from the delegate passes straight to the caller.
            return _SerializeDelegate.Invoke(instance);
        }

        protected override TDeserialized Deserialize(TSerialized serialized)
        {
            return _DeserializeDelegate.Invoke(serialized);
        }
    }
}
