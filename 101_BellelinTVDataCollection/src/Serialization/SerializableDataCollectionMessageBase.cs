/*
 * Sits at the root of the serializer chain: it wraps one data-collection message and turns it into
 * a JSON object holding its category and type. Every subclass extends that object by overriding
 * Serialize and calling the base first. Serialization is one-way, and Deserialize through the
 * interface throws NotSupportedException.
 */
using Bellelin.Core.Container;
using Bellelin.TV.DataCollection.Messages;
using System;
using SELTEREL.JSON;

namespace Bellelin.TV.DataCollection.Serialization
{
    internal abstract class SerializableDataCollectionMessageBase : IContainer<DataCollectionMessageBase>, ISerializable<IJsonValue>
    {
        protected SerializableDataCollectionMessageBase(DataCollectionMessageBase itemToContain)
        {
            // A null message is rejected here, so ContainedItem is never null in Serialize.
            this.ContainedItem = itemToContain ?? throw new ArgumentNullException(nameof(itemToContain));
        }

        protected DataCollectionMessageBase ContainedItem { get; }

        protected virtual IJsonValue Serialize()
        {
            // Each call builds a new object, so repeated calls do not share state.
            JsonObject serialized = JsonObject.CreateJsonObject();
            DataCollectionMessageBase message = this.ContainedItem;
            MessageCategory messageCategory = message.MessageCategory;
            MessageDataType dataType = message.MessageDataType;

            if (messageCategory != null)
            {
                serialized.Properties["category"] = JsonValue.CreateStringValue(messageCategory.Value);
            }

            if (dataType != null)
            {
                serialized.Properties["type"] = JsonValue.CreateStringValue(dataType.Value);
            }

            return serialized;
        }
        /// <summary>
        /// Interface calls go through the virtual method, so they receive the output of the
        /// most-derived subclass.
        /// </summary>
        IJsonValue ISerializable<IJsonValue>.Serialize()
        {
            return Serialize();
        }

        void ISerializable<IJsonValue>.Deserialize(IJsonValue serialized)
        {
            throw new NotSupportedException();
        }
        DataCollectionMessageBase IContainer<DataCollectionMessageBase>.ContainedItem => this.ContainedItem;
    }
}
