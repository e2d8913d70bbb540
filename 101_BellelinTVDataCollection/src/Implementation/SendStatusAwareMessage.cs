/*
 * Wraps a message with its send bookkeeping: creation time, send status and last send time. These
 * are exposed read-only through ISendStatusAware and write-only through IUpdatableSendStatusAware.
 * Its JSON form holds only those three values. The data type and contained item are forwarded to
 * the wrapped message.
 */
using System;

using SELTEREL.JSON;

using Bellelin.TV.DataCollection.API;

namespace Bellelin.TV.DataCollection.Implementation
{
    using SendStatus = Bellelin.TV.DataCollection.API.SendStatus;
    public class SendStatusAwareMessage : ISendStatusAwareMessage
    {
        public virtual IMessage ContainedMessage { get; set; }

        public virtual DateTime CreationTime { get; set; }

        public virtual SendStatus SendStatus { get; set; }

        public virtual DateTime? LastSentTime { get; set; }


        protected virtual void Deserialize(IJsonValue serialized)
        {
            JsonObject jsonObject = serialized.GetObject();
            CreationTime = jsonObject.Properties["creationTime"].DeserializeToDateTime();
            // The status is written as its integer value, so the number read back is cast to int
            // and then to the enum; renumbering SendStatus would change how stored queues load.
            SendStatus   = (SendStatus)(int)jsonObject.Properties["sendStatus"].GetNumber();
            // Both sides use the nullable helpers, so a null LastSentTime can be written and read
            // back.
            LastSentTime = jsonObject.Properties["lastSentTime"].DeserializeToNullableDateTime();
        }


        protected virtual IJsonValue Serialize()
        {
            JsonObject jsonObject = JsonObject.CreateJsonObject();
            jsonObject.Properties.Add("creationTime", CreationTime.Serialize());
            jsonObject.Properties.Add("sendStatus", JsonValue.CreateNumberValue((int)SendStatus));
            jsonObject.Properties.Add("lastSentTime", LastSentTime.SerializeToJsonValue());
            return jsonObject;
        }


        DateTime ISendStatusAware.CreationTime => CreationTime;

        SendStatus ISendStatusAware.SendStatus => SendStatus;

        DateTime? ISendStatusAware.LastSentTime => LastSentTime;


        DateTime IUpdatableSendStatusAware.CreationTime
        {
            set => CreationTime = value;
        }


        SendStatus IUpdatableSendStatusAware.SendStatus
        {
            set => SendStatus = value;
        }


        DateTime? IUpdatableSendStatusAware.LastSentTime
        {
            set => LastSentTime = value;
        }


        /// <summary>
        /// Reads through ContainedMessage, so a message must be set before DataType is used.
        /// </summary>
        DataType IMessage.DataType => ContainedMessage.DataType;

        IMessage Bellelin.Core.Container.IContainer<IMessage>.ContainedItem => ContainedMessage;


        void ISerializable<IJsonValue>.Deserialize(IJsonValue serialized)
        {
            Deserialize(serialized);
        }


        IJsonValue ISerializable<IJsonValue>.Serialize()
        {
            return Serialize();
        }
    }
}
