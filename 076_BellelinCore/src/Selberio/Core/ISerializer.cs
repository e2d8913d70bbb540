/*
 * Untyped object serializer plus a typed T-to-S variant that inherits it and redeclares both
 * methods with new, so typed implementers also supply the object-based pair.
 */
using System;

namespace Selberio.Core
{
    [System.Obsolete("[2018/10/30]: Use the Bellelin.Core.Serialization.ISerializer<object, object> interface instead.")]
    public interface ISerializer
    {
        object Serialize(object typedObject);
        object Deserialize(object serialized);
    }

    [System.Obsolete("[2018/10/30]: Use the Bellelin.Core.Serialization.ISerializer<T, S> interface instead.")]
    public interface ISerializer<T, S> : ISerializer
    {
        new S Serialize(T typedObject);
        new T Deserialize(S serialized);
    }

}
