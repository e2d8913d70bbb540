/*
 * Wraps one BaseAVRMessage in a JSON envelope, so that messages of different concrete types can be
 * stored and restored through the ISerializable<IJsonValue> contract. Serialize writes a "type"
 * property and a "message" property. "type" holds the wrapped object's runtime class name, and
 * "message" holds that object's own serialized form. Deserialize reads "type" back to choose which
 * concrete class rebuilds "message". The explicit interface members only forward to the protected
 * virtual methods, so a subclass can override either step.
 */
using Bellelin.TV.AVR.SDK.Helpers;
using SELTEREL.JSON;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class JsonAVRMessage : Core.Serialization.ISerializable<IJsonValue>
    {

        /// <summary>
        /// This is the runtime class name, so an object written from a PowerOnMessage stores
        /// "PowerOnMessage"; it is null when no message is set.
        /// </summary>
        protected internal virtual string Type => AVRMessage?.GetType()?.Name;

        protected internal virtual BaseAVRMessage AVRMessage { get; set; }

        protected virtual IJsonValue Serialize()
        {
            var value = JsonObject.CreateJsonObject();
            value.Properties.Add("type", SDK.Serialization.JsonSerializer.SerializeValue(Type));
            value.Properties.Add("message", SDK.Serialization.JsonSerializer.SerializeItem(AVRMessage));
            return value;
        }

        protected virtual void Deserialize(IJsonValue serialized)
        {
            var concreteAVRObject = serialized.GetObject();
            // A null result from GetObject stops reading before any property lookup.
            if (concreteAVRObject == null)
                throw new System.InvalidOperationException();
            // The type string has to match a case label exactly; for example, "PowerOffMessage"
            // selects the PowerOffMessage case and rebuilds "message" as that class.
            var type = SDK.Serialization.JsonSerializer.DeserializeStringValue(concreteAVRObject.Properties["type"]);
            var msg = concreteAVRObject.Properties["message"];
            switch (type)
            {
                case "BootConfigLoadMessage": AVRMessage = SDK.Serialization.JsonSerializer.DeserializeItem<BootConfigLoadMessage>(msg);break;
                case "BootReadyMessage": AVRMessage = SDK.Serialization.JsonSerializer.DeserializeItem<BootReadyMessage>(msg);break;
                case "CUTVMessage": AVRMessage = SDK.Serialization.JsonSerializer.DeserializeItem<CUTVMessage>(msg); break;
                case "DTVChannelChangeMessage": AVRMessage = SDK.Serialization.JsonSerializer.DeserializeItem<DTVChannelChangeMessage>(msg); break;
                case "NPVRViewingMessage": AVRMessage = SDK.Serialization.JsonSerializer.DeserializeItem<NPVRViewingMessage>(msg); break;
                case "PowerOnMessage": AVRMessage = SDK.Serialization.JsonSerializer.DeserializeItem<PowerOnMessage>(msg); break;
                case "PowerOffMessage": AVRMessage = SDK.Serialization.JsonSerializer.DeserializeItem<PowerOffMessage>(msg); break;
                case "ProgramChangeMessage": AVRMessage = SDK.Serialization.JsonSerializer.DeserializeItem<ProgramChangeMessage>(msg); break;
                case "PVRUserEventMessage": AVRMessage = SDK.Serialization.JsonSerializer.DeserializeItem<PVRUserEventMessage>(msg); break;
                case "StartOverMessage": AVRMessage = SDK.Serialization.JsonSerializer.DeserializeItem<StartOverMessage>(msg); break;
                case "TimeShiftTVMessage": AVRMessage = SDK.Serialization.JsonSerializer.DeserializeItem<TimeShiftTVMessage>(msg); break;
                case "UserSessionMessage": AVRMessage = SDK.Serialization.JsonSerializer.DeserializeItem<UserSessionMessage>(msg); break;
                // Any other name, including a null type, throws NotSupportedException. A message
                // class missing from this list can therefore be written by Serialize but not read
                // back.
                default:
                    throw new System.NotSupportedException();

            }
        }
        IJsonValue Core.Serialization.ISerializable<IJsonValue>.Serialize() => Serialize();
        void Core.Serialization.ISerializable<IJsonValue>.Deserialize(IJsonValue serialized) => Deserialize(serialized);
    }
}
