/*
 * Records the playback position of a content item and converts it to and from a JSON object with
 * four named properties. The stream type is written as its Name and, on reading, looked up again
 * by that name in StreamType.Values.
 */
using System;
using System.Linq;
using SELTEREL.JSON;
using Selberio.Core;

namespace Bellelin.TV.DomainModel
{
	public class StreamPosition : IStreamPosition
	{
		private const string PropertyContentId = "contentId";
		private const string PropertyStreamType = "streamType";
		private const string PropertyPosition = "position";
		private const string PropertyTimestamp = "timestamp";

		public string ContentId { get; set; }
		public StreamType StreamType { get; set; }
		public TimeSpan? Position { get; set; }
		public DateTime TimeStamp { get; set; }
		
		public IJsonValue Serialize()
		{
			var serializedItem = JsonObject.CreateJsonObject();
			// If no object could be created, nothing is added and null is returned.
			if (serializedItem != null)
			{
				serializedItem.Properties.Add(PropertyContentId, JsonSerializer.SerializeValue(ContentId));
				serializedItem.Properties.Add(PropertyStreamType, JsonSerializer.SerializeValue(StreamType.Name));
				serializedItem.Properties.Add(PropertyPosition, JsonSerializer.SerializeValue(Position));
				serializedItem.Properties.Add(PropertyTimestamp, JsonSerializer.SerializeValue(TimeStamp));
			}

			return serializedItem;
		}

		public void Deserialize(IJsonValue value)
		{
			var obj = value?.GetObject();
			
			if (obj == null)
			{
				// Thrown for a null value, or for a value whose GetObject yields null.
				throw new InvalidOperationException();
			}

			ContentId = JsonSerializer.DeserializeStringValue(obj.Properties[PropertyContentId]);
			// A name that matches nothing in StreamType.Values leaves whatever default
			// FirstOrDefault returns.
			StreamType = StreamType.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(obj.Properties[PropertyStreamType]));
			// A null position is read as TimeSpan.Zero, so Position is never null after
			// Deserialize.
			Position = JsonSerializer.DeserializeTimeSpanValue(obj.Properties[PropertyPosition]) ?? default(TimeSpan);
				
				
			// Only the timestamp is checked for presence; the other three keys are read directly.
			if (obj.Properties.ContainsKey(PropertyTimestamp))
			{
				TimeStamp = JsonSerializer.DeserializeDateTimeValue(obj.Properties[PropertyTimestamp])?? default(DateTime);
			}
			else
			{
				// A missing timestamp becomes the current local time, while a present but null one
				// becomes DateTime.MinValue.
				TimeStamp = DateTime.Now;
			}
		}
	}
}
