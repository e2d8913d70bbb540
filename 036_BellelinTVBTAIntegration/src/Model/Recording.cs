using System;
using Selberio.Core;
using SELTEREL.JSON;
using Bellelin.TV.DataModel;
using Task = System.Threading.Tasks.Task;

namespace Bellelin.TV.BTAIntegration.Model
{
    /// <summary>
    /// Extends the shared recording model with network recording fields: a trick-play flag, user
    /// start and stop markers and a system recording duration, all in milliseconds. Serialize and
    /// Deserialize add these under fixed JSON keys on top of the base object, so both must use the
    /// same key names for a round trip to work. The markers also drive HasSystemRecordingEnded.
    /// </summary>
    public class Recording : RecordingDataModel, ISerializable<IJsonValue>
    {
        public Recording(string id) : base(id)
        {

        }

        public bool EnableNPVRTrickPlay { get; set; }
        public long UserStopTimeMarker { get; set; }
        public long UserStartTimeMarker { get; set; }
        public long SystemRecordingDuration { get; set; }

        public override bool HasSystemRecordingEnded(DateTime date)
        {
            // Removes the user start marker from Start to reach the system recording start, then
            // adds the system duration. Example: Start 20:00:30, UserStartTimeMarker 30000 and
            // SystemRecordingDuration 3600000 give an end of 21:00:00.
            var systemRecordingEndDateTimeInSystemClock = Start - TimeSpan.FromMilliseconds(UserStartTimeMarker) + TimeSpan.FromMilliseconds(SystemRecordingDuration);
            // Strictly before: a date equal to the computed end still counts as not ended.
            return systemRecordingEndDateTimeInSystemClock < date;
        }

        public override IJsonValue Serialize()
        {
            // If the base does not produce a JsonObject, the cast yields null and null is returned
            // with no extra fields.
            var value = base.Serialize() as JsonObject;
            if (value != null)
            {
                value.Properties.Add("enableNPVRTrickPlay", JsonSerializer.SerializeValue(EnableNPVRTrickPlay));
                // The long markers are written as doubles, the JSON number type the serializer
                // takes here.
                value.Properties.Add("userStopTimeMarker", JsonSerializer.SerializeValue((double)UserStopTimeMarker));
                value.Properties.Add("userStartTimeMarker", JsonSerializer.SerializeValue((double)UserStartTimeMarker));
                value.Properties.Add("isPlayable", JsonSerializer.SerializeValue(IsPlayable));
                value.Properties.Add("systemRecordingDuration", JsonSerializer.SerializeValue((double)SystemRecordingDuration));
            }

            return value;
        }

        public override void Deserialize(IJsonValue value)
        {
            // The base reads its own fields first, from the same value.
            base.Deserialize(value);

            var jObject = value?.GetObject();
            // A null value, or one whose GetObject yields null, ends with
            // InvalidOperationException after the base has already run.
            if (jObject == null)
                throw new InvalidOperationException();

            // The flags fall back to false when they cannot be read; the numbers below take .Value
            // directly and get no default.
            EnableNPVRTrickPlay = JsonSerializer.DeserializeBooleanValue(jObject.Properties["enableNPVRTrickPlay"]).GetValueOrDefault();
            UserStopTimeMarker = (long)JsonSerializer.DeserializeNumberValue(jObject.Properties["userStopTimeMarker"]).Value;
            UserStartTimeMarker = (long)JsonSerializer.DeserializeNumberValue(jObject.Properties["userStartTimeMarker"]).Value;
            IsPlayable = JsonSerializer.DeserializeBooleanValue(jObject.Properties["isPlayable"]).GetValueOrDefault();
            SystemRecordingDuration = (long)JsonSerializer.DeserializeNumberValue(jObject.Properties["systemRecordingDuration"]).Value;
        }
    }
}
