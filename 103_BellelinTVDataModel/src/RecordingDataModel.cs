using System;
using Bellelin.Core.Identification;
using Bellelin.API;
using SELTEREL.JSON;

namespace Bellelin.TV.DataModel
{
    /// <summary>
    /// A concrete <see cref="BaseDataModel" />.
    /// </summary>
    public class RecordingDataModel : BaseDataModel, IRecordingDataModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RecordingDataModel" /> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public RecordingDataModel(string id) : base(id)
        { }

        /// <summary>
        /// Gets or sets the airing identifier.
        /// </summary>
        /// <value>
        /// The airing identifier.
        /// </value>
        public string AiringId { get; set; }

        /// <summary>
        /// Gets or sets the airing object.
        /// </summary>
        /// <value>
        /// The airing object.
        /// </value>
        public IAiringDataModel AiringObject { get; set; }

        /// <summary>
        /// Gets or sets the user identifier.
        /// </summary>
        /// <value>
        /// The user identifier.
        /// </value>
        public string UserId { get; set; }

        /// <summary>
        /// Gets or sets the series identifier.
        /// </summary>
        public string SeriesId { get; set; }

        /// <summary>
        /// Gets or sets the start.
        /// </summary>
        /// <value>
        /// The start.
        /// </value>
        public DateTime Start { get; set; }

        /// <summary>
        /// Gets or sets the runtime.
        /// </summary>
        /// <value>
        /// The runtime in milliseconds.
        /// </value>
        public long RuntimeMilliseconds { get; set; }

        /// <summary>
        /// Gets or sets the playback until.
        /// </summary>
        /// <value>
        /// The playback until.
        /// </value>
        public DateTime? AvailableUntil { get; set; }

        /// <summary>
        /// Gets the end.
        /// </summary>
        /// <value>
        /// The end.
        /// </value>
        [Obsolete("2018/08/23 Should not be part of the Recording data model.")]
        public DateTime End { get { return Start.AddMilliseconds(RuntimeMilliseconds); } }

        /// <summary>
        /// Gets or sets the last viewed position in millisecond
        /// </summary>
        [Obsolete("2018/08/23 Should not be part of the Recording data model.")]
        public TimeSpan? LastViewedPosition { get; set; }

        /// <summary>
        /// Gets or sets whether the recording is playable or not.
        /// </summary>
        public bool? IsPlayable { get; set; }

        /// <summary>
        /// Gets or sets the Long Time Consumption type for the recording.
        /// </summary>
        public LTCType LTCType { get; set; }

        /// <summary>
        /// Determines whether the system deleted the record by using its end time
        /// </summary>
        /// <returns>True if the recording has been deleted</returns>
        public virtual bool HasSystemRecordingEnded(DateTime date)
        {
            // The comparison is strict, so at exactly End this still returns false.
            return End < date;
        }

        /// <summary>
        /// AiringObject, LTCType and LastViewedPosition are not written, so they are empty after a
        /// round trip.
        /// </summary>
        public override IJsonValue Serialize()
        {
            var baseValue = base.Serialize() as JsonObject;
            if (baseValue != null)
            {
                baseValue.Properties.Add("airingId", JsonSerializer.SerializeValue(AiringId));
                baseValue.Properties.Add("userId", JsonSerializer.SerializeValue(UserId));
                baseValue.Properties.Add("seriesId", JsonSerializer.SerializeValue(SeriesId));
                baseValue.Properties.Add("start", JsonSerializer.SerializeValue(Start));
                baseValue.Properties.Add("runtimeMilliseconds", JsonSerializer.SerializeValue(RuntimeMilliseconds));
                baseValue.Properties.Add("availableUntil", JsonSerializer.SerializeValue(AvailableUntil));
                baseValue.Properties.Add("isPlayable", JsonSerializer.SerializeValue(IsPlayable));
            }

            return baseValue;
        }

        public override void Deserialize(IJsonValue value)
        {
            base.Deserialize(value);

            var jsonObject = value?.GetObject();
            if (jsonObject == null)
            {
                throw new InvalidOperationException();
            }

            AiringId = JsonSerializer.DeserializeStringValue(jsonObject.Properties["airingId"]);
            UserId = JsonSerializer.DeserializeStringValue(jsonObject.Properties["userId"]);
            SeriesId = JsonSerializer.DeserializeStringValue(jsonObject.Properties["seriesId"]);
            // Start is required. An empty value throws when .Value is read.
            Start = JsonSerializer.DeserializeDateTimeValue(jsonObject.Properties["start"]).Value;
            // Read as a double and truncated to whole milliseconds.
            RuntimeMilliseconds = (long)JsonSerializer.DeserializeNumberValue(jsonObject.Properties["runtimeMilliseconds"]).Value;
            // AvailableUntil and IsPlayable stay nullable, so null survives a round trip.
            AvailableUntil = JsonSerializer.DeserializeDateTimeValue(jsonObject.Properties["availableUntil"]);
            IsPlayable = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["isPlayable"]);
        }
    }

}
