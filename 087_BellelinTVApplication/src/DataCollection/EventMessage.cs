/*
 * Describes one collected event as a data contract whose members serialize under fixed JSON names,
 * and reports itself as an Event message. The constructor stamps the local creation time. That
 * time is kept in a protected property excluded from the contract and exposed instead as Unix
 * seconds through Timestamp. The JSON-value interface round-trips through text: serializing writes
 * a JSON string and reparses it into a value, and deserializing stringifies the value and copies
 * the parsed fields onto this instance.
 */
using System;
using Bellelin.Authorization.IAM;
using Bellelin.Core.Serialization;
using Bellelin.Core.Time;
using Bellelin.TV.DataCollection.API;
using SELTEREL.JSON;

namespace Bellelin.TV.Application.DataCollection
{
	[System.Runtime.Serialization.DataContract]
	public class EventMessage
	: SELTEREL.JSON.ISerializable<IJsonValue>,
		IMessage
	{
		public EventMessage()
		{
			// DateTime.Now is local time. Timestamp converts it through a DateTimeOffset carrying
			// the local offset, so the emitted seconds count from the UTC epoch.
			Time = DateTime.Now;
		}

		DataType IMessage.DataType =>
			DataType.Event;

        [System.Runtime.Serialization.DataMember(Name="event_type")]
        public virtual String Type
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember(Name="event_cat")]
        public virtual String Category
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember(Name="action_type")]
        public virtual String Action
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember(Name="mac")]
        public virtual String Mac
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember(Name="hw_type")]
        public virtual String HardwareType
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember(Name="device_name")]
        public virtual String DeviceName
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember(Name="client_software_version_APP")]
        public virtual String AppVersion
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember(Name="client_software_version_CC")]
        public virtual String CCVersion
        {
            get;
            set;
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        protected virtual DateTime Time
	    {
	        get;
	        set;
	    }
	    /// <summary>
	    /// Filled on deserialization and emitted on serialization; converts Unix seconds,
	    /// e.g. 60 gives one minute after the epoch.
	    /// </summary>
	    [System.Runtime.Serialization.DataMember(Name="event_time")]
	    public virtual long Timestamp
	    {
	        get { return new DateTimeOffset(Time).ToUnixTimeSeconds(); }
	        set { Time = DateTimeExtensions.FromUnixTimeSeconds(default(DateTime), value); }
	    }

	    public virtual string Serialize()
		{
			return this.SerializeToJson(null);
		}

		/// <summary>
		/// Copies the deserialized values onto this instance.
		/// </summary>
		public virtual void Deserialize(string json)
		{
			// Parsing into a separate instance and copying field by field keeps this object's
			// identity, and it leaves alone any members not listed here.
			var message = json.DeserializeFromJson<EventMessage>(null);
			Type = message.Type;
			Category = message.Category;
			Action = message.Action;
			Mac = message.Mac;
			HardwareType = message.HardwareType;
			DeviceName = message.DeviceName;
			AppVersion = message.AppVersion;
			CCVersion = message.CCVersion;
			// If the parsed message holds a default Time, this instance keeps its own creation
			// time.
			if (message.Time != default(DateTime))
				Time = message.Time;
		}

        IJsonValue SELTEREL.JSON.ISerializable<IJsonValue>.Serialize()
        {
            // The serialized text is read back as a JSON object, so the returned value is always
            // an object.
            return new JsonReader(new System.IO.StringReader(Serialize())).ReadObject();
        }

        void SELTEREL.JSON.ISerializable<IJsonValue>.Deserialize(IJsonValue serialized)
        {
            Deserialize(serialized.Stringify());
        }
    }
}
