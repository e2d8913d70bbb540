/*
 * Saved playback position of a piece of content: content id, stream type, a relative and an
 * absolute position, and a timestamp. Serialize and Deserialize share the property-name constants,
 * so both sides always use the same keys. The base model writes and reads its own fields first.
 */
namespace Bellelin.TV.DataModel {
    using System;
    using SELTEREL.JSON;
    using System.Linq;
    using Selberio.Core;
    using Bellelin.TV.DataModel.EnumTypes;

    public class StreamPosition : BaseDataModel, IStreamPosition {

        private const string PropertyContentId = "contentId";
        private const string PropertyStreamType = "streamType";
        private const string PropertyPosition = "position";
        private const string PropertyAbsolutePosition = "absolutePosition";
        private const string PropertyTimestamp = "timestamp";

        //Constructors
        public StreamPosition(string id) : base(id) { }

        //Properties
        public string ContentId { get; set; }

        public StreamType StreamType { get; set; }

        public TimeSpan? Position { get; set; }

        public TimeSpan AbsolutePosition { get; set; }

        public DateTime TimeStamp { get; set; }



        //Serialization
        public IJsonValue Serialize() {

            var jsonObject = base.Serialize() as JsonObject;

            if (jsonObject != null) {

                jsonObject.Properties.Add(StreamPosition.PropertyContentId, JsonSerializer.SerializeValue(this.ContentId));
                // StreamType must be set before Serialize, because its Name is read directly.
                jsonObject.Properties.Add(StreamPosition.PropertyStreamType, JsonSerializer.SerializeValue(this.StreamType.Name));
                jsonObject.Properties.Add(StreamPosition.PropertyPosition, JsonSerializer.SerializeValue(this.Position));
                jsonObject.Properties.Add(StreamPosition.PropertyAbsolutePosition, JsonSerializer.SerializeValue(this.AbsolutePosition));
                jsonObject.Properties.Add(StreamPosition.PropertyTimestamp, JsonSerializer.SerializeValue(this.TimeStamp));

            }

            return jsonObject;

        }

        public void Deserialize(IJsonValue value) {

            base.Deserialize(value);

            JsonObject jsonObject = value == null ? null : value.GetObject();

            if (jsonObject == null) {
                throw new InvalidOperationException();
            }

            this.ContentId = JsonSerializer.DeserializeStringValue(jsonObject.Properties[StreamPosition.PropertyContentId]);
            // The stream type is found by Name in StreamType.Values. An unknown name gives null.
            this.StreamType = StreamType.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(jsonObject.Properties[StreamPosition.PropertyStreamType]));
            // A stored null becomes TimeSpan.Zero, so Position reads back as zero rather than
            // null.
            this.Position = JsonSerializer.DeserializeTimeSpanValue(jsonObject.Properties[StreamPosition.PropertyPosition]) ?? default(TimeSpan);
            this.AbsolutePosition = JsonSerializer.DeserializeTimeSpanValue(jsonObject.Properties[StreamPosition.PropertyAbsolutePosition]) ?? default(TimeSpan);

            // A missing timestamp is set to the local time at load. A present but null one becomes
            // DateTime.MinValue.
            if (jsonObject.Properties.ContainsKey(StreamPosition.PropertyTimestamp)) {
                this.TimeStamp = JsonSerializer.DeserializeDateTimeValue(jsonObject.Properties[StreamPosition.PropertyTimestamp]) ?? default(DateTime);
            } else {
                this.TimeStamp = System.DateTime.Now;
            }
        }

    }
}
