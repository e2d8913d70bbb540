/*
 * Holds a playback position for a piece of content and writes it to, and reads it from, a JSON
 * object under four fixed keys. Serialize and Deserialize are virtual, so subclasses can add their
 * own keys after calling the base.
 */
using System;
using SELTEREL.JSON;
using System.Linq;

namespace Bellelin.TV.DomainModel
{
	public class StreamPosition : IStreamPosition, ISerializable<IJsonValue>
	{
        #region Properties

        /// <summary>
        /// Serialize and Deserialize share these key names; renaming one stops JSON written earlier
        /// from being read.
        /// </summary>
        internal const string PropertyContentId = "contentId";
        internal const string PropertyStreamType = "streamType";
        internal const string PropertyPosition = "position";
        internal const string PropertyTimestamp = "timestamp";

        public string ContentId { get; set; }

        public StreamType StreamType { get; set; }


        public TimeSpan? Position { get; set; }


        public DateTime TimeStamp { get; set; }

        #endregion

        #region serialization / deserialization        


        public virtual IJsonValue Serialize()
        {
            JsonObject result = JsonObject.CreateJsonObject();

            if (result != null)
            {
                result.Properties.Add(PropertyContentId, JsonSerializer.SerializeValue(ContentId));
                // The stream type is stored by its Name and looked up by that Name when read back.
                result.Properties.Add(PropertyStreamType, JsonSerializer.SerializeValue(StreamType.Name));
                result.Properties.Add(PropertyPosition, JsonSerializer.SerializeValue(Position));
                result.Properties.Add(PropertyTimestamp, JsonSerializer.SerializeValue(TimeStamp));
            }

            return result;
        }

        public virtual void Deserialize(IJsonValue value)
        {
            var jsonObject = value?.GetObject() ?? throw new InvalidOperationException();

            ContentId = jsonObject.Properties[PropertyContentId].DeserializeStringValue();
            // An unknown name gives the default from FirstOrDefault, not an error.
            StreamType = StreamType.Values.FirstOrDefault(v => v.Name == jsonObject.Properties[PropertyStreamType].DeserializeStringValue());
            // Because of GetValueOrDefault, a null position is read as TimeSpan.Zero, not null.
            Position = jsonObject.Properties[PropertyPosition].DeserializeTimeSpanValue().GetValueOrDefault();

            // The timestamp key is optional; when it is absent, the local current time is used.
            if (jsonObject.Properties.ContainsKey(PropertyTimestamp))
            {
                TimeStamp = jsonObject.Properties[PropertyTimestamp].DeserializeDateTimeValue().GetValueOrDefault();
            }
            else
            {
                TimeStamp = DateTime.Now;
            }
        }

        #endregion
    }
}
