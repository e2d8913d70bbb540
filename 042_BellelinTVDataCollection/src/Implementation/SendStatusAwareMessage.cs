/*
 * Wraps a message together with its send bookkeeping: creation time, send status and last send
 * time. Its own JSON form holds only those three fields, and the nested message is handled by the
 * serializer around it. Explicit interface members split access into read-only views through
 * ISendStatusAware and write-only ones through IUpdatableSendStatusAware, all backed by the same
 * public virtual properties.
 */
using SELTEREL.JSON.PCLImplementation;
using SELTEREL.JSON.PCLImplementation.Defensive;
using Bellelin.Core.Serialization;
using Bellelin.TV.DataCollection.API;
using System;

namespace Bellelin.TV.DataCollection.Implementation
{
    public class SendStatusAwareMessage : Bellelin.TV.DataCollection.API.ISendStatusAwareMessage
    {
        public virtual IMessage ContainedMessage { get; set; }

        public virtual System.DateTime CreationTime { get; set; }

        public virtual SendStatus SendStatus { get; set; }

        public virtual DateTime? LastSentTime { get; set; }

        /// <summary>
        /// Reads back the three properties that Serialize writes. ContainedMessage is left
        /// untouched and has to be set by the caller.
        /// </summary>
        protected virtual void Deserialize(SELTEREL.JSON.IJsonValue serialized)
        {
            var jsonObject = serialized.GetObject();

            CreationTime = JsonSerializer.DeserializeToDateTime(jsonObject.Properties["creationTime"]);
            // The enum travels as a JSON number, so the double is cast back to the enum; a stored
            // 2 becomes the member whose value is 2.
            SendStatus = (SendStatus)jsonObject.Properties["sendStatus"].GetNumber();
            // A JSON null here gives a null LastSentTime, whereas a null creationTime yields
            // DateTime.MinValue.
            LastSentTime = JsonSerializer.DeserializeToNullableDateTime(jsonObject.Properties["lastSentTime"]);
        }

        protected virtual SELTEREL.JSON.IJsonValue Serialize()
        {
            SELTEREL.JSON.IJsonValue result = SELTEREL.JSON.JsonObject.CreateJsonObject();
            var jsonObject = result.GetObject();

            jsonObject.Properties.Add("creationTime", JsonSerializer.SerializeToJsonValue(CreationTime));
            // Stored as the enum's numeric value rather than its name, matching the cast in
            // Deserialize.
            jsonObject.Properties.Add("sendStatus", SELTEREL.JSON.JsonValue.CreateNumberValue((double)SendStatus));
            jsonObject.Properties.Add("lastSentTime", JsonSerializer.SerializeToJsonValue(LastSentTime));

            return result;
        }

        System.DateTime Bellelin.TV.DataCollection.API.ISendStatusAware.CreationTime
        {
            get
            {
                return CreationTime;
            }
        }

        SendStatus Bellelin.TV.DataCollection.API.ISendStatusAware.SendStatus
        {
            get
            {
                return SendStatus;
            }
        }

        System.DateTime? Bellelin.TV.DataCollection.API.ISendStatusAware.LastSentTime
        {
            get
            {
                return LastSentTime;
            }
        }
        
        System.DateTime Bellelin.TV.DataCollection.API.IUpdatableSendStatusAware.CreationTime
        {
            set
            {
                CreationTime = value;
            }
        }

        SendStatus Bellelin.TV.DataCollection.API.IUpdatableSendStatusAware.SendStatus
        {
            set
            {
                SendStatus = value;
            }
        }

        System.DateTime? Bellelin.TV.DataCollection.API.IUpdatableSendStatusAware.LastSentTime
        {
            set
            {
                LastSentTime = value;
            }
        }

        /// <summary>
        /// Forwards to the wrapped message, so reading DataType while ContainedMessage is unset
        /// throws NullReferenceException.
        /// </summary>
        DataType Bellelin.TV.DataCollection.API.IMessage.DataType
        {
            get
            {
                return ContainedMessage.DataType;
            }
        }

        IMessage Bellelin.Core.Container.IContainer<IMessage>.ContainedItem
        {
            get
            {
                return ContainedMessage;
            }
        }

        /// <summary>
        /// The explicit ISerializable members route to the protected virtual methods, so a subclass
        /// can extend the JSON form.
        /// </summary>
        void Bellelin.Core.Serialization.ISerializable<SELTEREL.JSON.IJsonValue>.Deserialize(SELTEREL.JSON.IJsonValue serialized)
        {
            Deserialize(serialized);
        }

        SELTEREL.JSON.IJsonValue Bellelin.Core.Serialization.ISerializable<SELTEREL.JSON.IJsonValue>.Serialize()
        {
            return Serialize();
        }
    }
}
