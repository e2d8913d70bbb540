/*
 * A recording model that adds a trick-play flag, user start and stop markers and a system
 * recording duration to the base data model. It uses these values to decide when the system
 * recording has finished. It also extends the base JSON form with the extra fields and reads them
 * back symmetrically.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core;
using SELTEREL.JSON;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class Recording
        : RecordingDataModel,
        ISerializable<IJsonValue>
    {
        public Recording(string id) : base(id) { }

        public bool EnableNPVRTrickPlay { get; set; }

        public long UserStopTimeMarker { get; set; }
        public long UserStartTimeMarker { get; set; }
        public long SystemRecordingDuration { get; set; }

        /// <summary>
        /// The markers and duration are in milliseconds. Example: with UserStartTimeMarker 300000
        /// (5 min) and SystemRecordingDuration 3600000 (60 min), the system recording ends at Start
        /// minus 5 min plus 60 min, which is Start plus 55 min. It counts as ended only for a date
        /// strictly later than that.
        /// </summary>
        public override bool HasSystemRecordingEnded(DateTime date)
        {
            return Start - TimeSpan.FromMilliseconds(UserStartTimeMarker) + TimeSpan.FromMilliseconds(SystemRecordingDuration) < date;
        }

        public override IJsonValue Serialize()
        {
            // The base serialization runs first, and the extra properties are added only when it
            // produced a JSON object.
            var valueSerialized = base.Serialize();
            var objectSerialized = valueSerialized as JsonObject;
            if (objectSerialized != null)
            {
                // The long values are cast to double? because JSON numbers are serialized as
                // doubles. Deserialize casts them back to long.
                objectSerialized.Properties.Add("enableNPVRTrickPlay", JsonSerializer.SerializeValue((bool?)EnableNPVRTrickPlay));
                objectSerialized.Properties.Add("userStopTimeMarker", JsonSerializer.SerializeValue((double?)UserStopTimeMarker));
                objectSerialized.Properties.Add("userStartTimeMarker", JsonSerializer.SerializeValue((double?)UserStartTimeMarker));
                objectSerialized.Properties.Add("isPlayable", JsonSerializer.SerializeValue(IsPlayable));
                objectSerialized.Properties.Add("systemRecordingDuration", JsonSerializer.SerializeValue((double?)SystemRecordingDuration));
            }

            return objectSerialized;
        }

        public override void Deserialize(IJsonValue value)
        {
            // The base state is restored first. The value must then be a JSON object, otherwise
            // InvalidOperationException is thrown.
            base.Deserialize(value);

            var jsonObject = value != null ? value.GetObject() : null;
            if (jsonObject == null)
            {
                throw new InvalidOperationException();
            }

            // A missing or null boolean becomes false. The three numeric fields, in contrast, use
            // .Value, so they need a number to be present.
            EnableNPVRTrickPlay = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["enableNPVRTrickPlay"]).GetValueOrDefault();
            UserStopTimeMarker = (long)JsonSerializer.DeserializeNumberValue(jsonObject.Properties["userStopTimeMarker"]).Value;
            UserStartTimeMarker = (long)JsonSerializer.DeserializeNumberValue(jsonObject.Properties["userStartTimeMarker"]).Value;
            IsPlayable = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["isPlayable"]).GetValueOrDefault();
            SystemRecordingDuration = (long)JsonSerializer.DeserializeNumberValue(jsonObject.Properties["systemRecordingDuration"]).Value;
        }
    }
}
