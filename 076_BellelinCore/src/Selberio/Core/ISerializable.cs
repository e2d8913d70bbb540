/*
 * Obsolete contract for an object that serializes itself to a T and restores itself from one.
 */
using System;

namespace Selberio.Core
{
    [System.Obsolete("[2018/10/30]: Use the Bellelin.Core.Serialization.ISerializable<T> interface instead.")]
    public interface ISerializable<T> {
        T Serialize();
        void Deserialize(T serialized);
    }
}
