/*
 * Wraps one AVR message for JSON transport as an object with two properties: "type", the runtime
 * class name of the wrapped message, and "message", that message's own serialization. Deserialize
 * reads "type" back to choose which concrete message class to build from "message". On the way
 * back in, that name is the only thing that tells the message classes apart. The ISerializable
 * members forward to protected virtual methods, so subclasses can override both directions.
 */
using System;

using SELTEREL.JSON;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class JsonAVRMessage : ISerializable<IJsonValue>
    {
        #region type (virtual, protected)
        /// <summary>
        /// Taken from GetType(), so a wrapped PowerOffMessage yields "PowerOffMessage". This is the
        /// exact string the switch in Deserialize matches against.
        /// </summary>
        protected internal virtual string Type { get => this.AVRMessage?.GetType()?.Name; }
        #endregion

        #region AVRMessage
        protected internal virtual BaseAVRMessage AVRMessage { get; set; }
        #endregion

        #region Serialize, Deserialize
        protected virtual IJsonValue Serialize()
        {
            JsonObject toReturn = JsonObject.CreateJsonObject();

            toReturn.Properties.Add("type", JsonSerializer.SerializeValue(this.Type));
            // The wrapped message serializes itself through SerializeItem; its properties end up
            // nested under "message" rather than beside "type".
            toReturn.Properties.Add("message", JsonSerializer.SerializeItem(this.AVRMessage));

            return toReturn;
        }
        protected virtual void Deserialize(IJsonValue serialized)
        {
            JsonObject jsonObject = serialized.GetObject();

            if (jsonObject == null)
                throw new InvalidOperationException();

            string type = JsonSerializer.DeserializeStringValue(jsonObject.Properties["type"]);
            IJsonValue message = jsonObject.Properties["message"];

            // Each case label is a class name via nameof, matching what Type writes. A message
            // class with no case here can be serialized, but reading it back throws
            // NotImplementedException.
            switch (type)
            {
                case nameof(BootConfigLoadMessage): this.AVRMessage = JsonSerializer.DeserializeItem<BootConfigLoadMessage>(message); break;
                case nameof(BootReadyMessage): this.AVRMessage = JsonSerializer.DeserializeItem<BootReadyMessage>(message); break;
                case nameof(CUTVMessage): this.AVRMessage = JsonSerializer.DeserializeItem<CUTVMessage>(message); break;
                case nameof(DTVChannelChangeMessage): this.AVRMessage = JsonSerializer.DeserializeItem<DTVChannelChangeMessage>(message); break;
                case nameof(NPVRViewingMessage): this.AVRMessage = JsonSerializer.DeserializeItem<NPVRViewingMessage>(message); break;
                case nameof(PowerOnMessage): this.AVRMessage = JsonSerializer.DeserializeItem<PowerOnMessage>(message); break;
                case nameof(PowerOffMessage): this.AVRMessage = JsonSerializer.DeserializeItem<PowerOffMessage>(message); break;
                case nameof(ProgramChangeMessage): this.AVRMessage = JsonSerializer.DeserializeItem<ProgramChangeMessage>(message); break;
                case nameof(PVRUserEventMessage): this.AVRMessage = JsonSerializer.DeserializeItem<PVRUserEventMessage>(message); break;
                case nameof(StartOverMessage): this.AVRMessage = JsonSerializer.DeserializeItem<StartOverMessage>(message); break;
                case nameof(TimeShiftTVMessage): this.AVRMessage = JsonSerializer.DeserializeItem<TimeShiftTVMessage>(message); break;
                case nameof(UserSessionMessage): this.AVRMessage = JsonSerializer.DeserializeItem<UserSessionMessage>(message); break;
                default: throw new NotImplementedException();
            }
        }
        #endregion

        #region Implementations: ISerializable<SELTEREL.JSON.IJsonValue>
        /// <summary>
        /// Explicit implementations keep Serialize and Deserialize off the public surface while
        /// still dispatching to the virtual overrides.
        /// </summary>
        IJsonValue ISerializable<IJsonValue>.Serialize() => this.Serialize();
        void ISerializable<IJsonValue>.Deserialize(IJsonValue serialized) => this.Deserialize(serialized);
        #endregion
    }
}
