/*
 * Describes one analytics event for the data-collection API and converts it to and from JSON. The
 * event time is held in a hidden DateTime that starts at construction time, and the serializer
 * sees it only as Unix seconds through Timestamp. String serialization is the core path, and the
 * IJsonValue interface methods go through it by rendering or parsing text, so overriding the
 * string methods also changes the JSON-value path. Deserialize fills this existing instance
 * instead of returning a new one.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.Time;
using Bellelin.TV.DataCollection.API;
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Bellelin.Core.Serialization;
using SELTEREL.JSON;

namespace Bellelin.TV.Application.DataCollection
{
	[DataContract]
	public class EventMessage : IMessage, ISerializable<IJsonValue>
	{
		/// <summary>
		/// Reports the message's data type as Event to code that handles it through IMessage.
		/// </summary>
		DataType IMessage.DataType => DataType.Event;

		[DataMember(Name = "event_type")]
		public virtual string Type { get; set; }

		[DataMember(Name = "event_cat")]
		public virtual string Category { get; set; }

		[DataMember(Name = "action_type")]
		public virtual string Action { get; set; }

		/// <summary>
		/// Time as Unix seconds: filled on deserialization and written when serializing.
		/// </summary>
		[DataMember(Name = "event_time")]
		public virtual long Timestamp { get => new DateTimeOffset(Time).ToUnixTimeSeconds(); set => Time = default(DateTime).FromUnixTimeSeconds(value); }

		[DataMember(Name = "mac")]
		public virtual string Mac { get; set; }

		[DataMember(Name = "hw_type")]
		public virtual string HardwareType { get; set; }

		[DataMember(Name = "device_name")]
		public virtual string DeviceName { get; set; }

		[DataMember(Name = "client_software_version_APP")]
		public virtual string AppVersion { get; set; }

		[DataMember(Name = "client_software_version_CC")]
		public virtual string CCVersion { get; set; }

		/// <summary>
		/// Hidden from the serializer so the time appears only once, as event_time seconds;
		/// Timestamp reads and writes it.
		/// </summary>
		[IgnoreDataMember]
		protected virtual DateTime Time { get; set; }

		public EventMessage()
		{
			Time = DateTime.Now;
		}

		public virtual string Serialize()
		{
			return this.SerializeToJson<EventMessage>();
		}
		public virtual void Deserialize(string json)
		{
			// Copies the deserialized values onto this instance.
			var message = json.DeserializeFromJson<EventMessage>();
			Type = message.Type;
			Category = message.Category;
			Action = message.Action;
			Mac = message.Mac;
			HardwareType = message.HardwareType;
			DeviceName = message.DeviceName;
			AppVersion = message.AppVersion;
			CCVersion = message.CCVersion;
			// Time is only replaced when the parsed message carries a non-default time; otherwise
			// this instance keeps the time it already had.
			if (message.Time != default(DateTime))
				Time = message.Time;
		}

		IJsonValue ISerializable<SELTEREL.JSON.IJsonValue>.Serialize()
		{
			// Writes the message as JSON text, then reads that text back as a JSON object value.
			return (new JsonReader(new StringReader(Serialize()))).ReadObject();
		}
		void ISerializable<SELTEREL.JSON.IJsonValue>.Deserialize(IJsonValue serialized)
		{
			// Renders the JSON value to text and reuses the string Deserialize.
			Deserialize(serialized.Stringify());
		}
	}
}
