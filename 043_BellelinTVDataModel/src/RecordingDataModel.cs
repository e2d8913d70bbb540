/*
 * Recording model keyed by id that stores a start and a runtime in milliseconds and works out its
 * end from them. It round-trips part of its fields through JSON on top of BaseDataModel's "id".
 * Serialize writes seven fields after the id, and the airing object, LTC type and last viewed
 * position are not written. Deserialize reads the same seven keys back after the base has read the
 * id.
 */
using System;
using Selberio.Core;
using SELTEREL.JSON;
using Bellelin.Core.Identification;

namespace Bellelin.TV.DataModel
{
    public class RecordingDataModel : BaseDataModel, IRecordingDataModel, IShowCaseRecording, ISerializable<IJsonValue>
    {
        public RecordingDataModel(string id) : base(id)
        {
        }

        public string AiringId { get; set; }
        public IAiringDataModel AiringObject { get; set; }
        public string UserId { get; set; }
        public string SeriesId { get; set; }
        public DateTime Start { get; set; }

        [Obsolete("2018/08/23 Should not be part of the Recording data model.")]
        public DateTime End
        {
            get
            {
                // Example: Start 20:00 with RuntimeMilliseconds 5,400,000 gives End 21:30.
                return Start.AddMilliseconds(RuntimeMilliseconds);
            }
        }

        public long RuntimeMilliseconds { get; set; }

        [Obsolete("2018/08/23 Should not be part of the Recording data model.")]
        public TimeSpan? LastViewedPosition { get; set; }

        public DateTime? AvailableUntil { get; set; }

        public bool? IsPlayable { get; set; }

        public LTCType LTCType { get; set; }

        public virtual bool HasSystemRecordingEnded(DateTime date)
        {
            // The comparison is strict, so when date equals End the recording still counts as not
            // ended.
            return End < date;
        }

        #region ISerializable Members

        /// <summary>
        /// Declared without override, so it hides BaseDataModel.Serialize; a call made through a
        /// BaseDataModel-typed reference writes only the id.
        /// </summary>
        public IJsonValue Serialize()
        {
            JsonObject jsonObject = base.Serialize() as JsonObject;

            if (jsonObject != null)
            {
                jsonObject.Properties.Add("airingId", JsonSerializer.SerializeValue(AiringId));
                jsonObject.Properties.Add("userId", JsonSerializer.SerializeValue(UserId));
                jsonObject.Properties.Add("seriesId", JsonSerializer.SerializeValue(SeriesId));
                jsonObject.Properties.Add("start", JsonSerializer.SerializeValue(Start));
                jsonObject.Properties.Add("runtimeMilliseconds", JsonSerializer.SerializeValue(RuntimeMilliseconds));
                jsonObject.Properties.Add("availableUntil", JsonSerializer.SerializeValue(AvailableUntil));
                jsonObject.Properties.Add("isPlayable", JsonSerializer.SerializeValue(IsPlayable));
            }

            return jsonObject;
        }

        public void Deserialize(IJsonValue value)
        {
            base.Deserialize(value);

            JsonObject jsonObject = value?.GetObject();

            if (jsonObject == null)
            {
                throw new InvalidOperationException();
            }

            AiringId = JsonSerializer.DeserializeStringValue(jsonObject.Properties["airingId"]);
            UserId = JsonSerializer.DeserializeStringValue(jsonObject.Properties["userId"]);
            SeriesId = JsonSerializer.DeserializeStringValue(jsonObject.Properties["seriesId"]);
            // Nullable.Value throws InvalidOperationException when "start" yields no date, so a
            // start is required, while availableUntil below may stay null.
            Start = JsonSerializer.DeserializeDateTimeValue(jsonObject.Properties["start"]).Value;
            // The number arrives as a double and the cast truncates it toward zero; a null result
            // throws in the same way as the start above.
            RuntimeMilliseconds = (long)JsonSerializer.DeserializeNumberValue(jsonObject.Properties["runtimeMilliseconds"]).Value;
            AvailableUntil = JsonSerializer.DeserializeDateTimeValue(jsonObject.Properties["availableUntil"]);
            IsPlayable = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["isPlayable"]);
        }
        #endregion
    }
}
