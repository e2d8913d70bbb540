/*
 * A message that can serialize itself to a JSON value and names its data type.
 */
using Bellelin.Core.Serialization;
using SELTEREL.JSON;

namespace Bellelin.TV.DataCollection.API
{
    public interface IMessage : ISerializable<IJsonValue>
    {
        DataType DataType { get; }
    }
}
