/*
 * Serializes a heartbeat message into a flat JSON object for sending. It wraps one
 * HeartbeatMessage and exposes it through IContainer. ISerializable is implemented explicitly, so
 * callers reach Serialize only through the interface, and deserializing is not supported.
 */
using SELTEREL.JSON;
using System;

using Bellelin.Core.Container;
using Bellelin.TV.DataCollection.SDK.Implementation.Heartbeat;
using Bellelin.Core.Time;

namespace Bellelin.TV.DataCollection.SDK.Implementation.Serialization
{
    internal class SerializableHeartbeatMessage: IContainer<HeartbeatMessage>, ISerializable<IJsonValue>
    {
        public SerializableHeartbeatMessage(HeartbeatMessage itemToContain)
        {
            ContainedItem = itemToContain ?? throw new ArgumentNullException(nameof(itemToContain));
        }

        protected HeartbeatMessage ContainedItem {get;}

        protected virtual IJsonValue Serialize()
        {
            JsonObject returnValue = JsonObject.CreateJsonObject();
            HeartbeatMessage message = ContainedItem;

            string viewingId = message.ViewingIdentifier;
            string deviceId = message.DeviceIdentifier;
            MessageEventType eventType = message.MessageEventType;
            DateTime eventTime = message.HeartbeatDateTime;

            // A null identifier or event type leaves its key out instead of writing a JSON null.
            if (viewingId != null) 
            {
                returnValue.Properties["viewing_identifier"] = JsonValue.CreateStringValue(viewingId);
            }
            if (deviceId != null)
            {
                returnValue.Properties["device_identifier"]  = JsonValue.CreateStringValue(deviceId);
            }
            if (eventType != null)
            {
                returnValue.Properties["sub_type"]  = JsonValue.CreateStringValue(eventType.Value);
            }
            // event_time is always written as the seconds value times 1000, so 12 seconds becomes
            // 12000.
            returnValue.Properties["event_time"]  = JsonValue.CreateNumberValue(eventTime.ToUnixTimeSeconds() * 1000);

            return returnValue;
        }

        IJsonValue ISerializable<IJsonValue>.Serialize() => Serialize();
        /// <summary>
        /// Throws NotSupportedException for any input.
        /// </summary>
        void ISerializable<IJsonValue>.Deserialize(IJsonValue serialized) => throw new NotSupportedException();        
        HeartbeatMessage IContainer<HeartbeatMessage>.ContainedItem => ContainedItem;
    }
}
