#region

using Bellelin.Core.Serialization;
using Bellelin.TV.AVR.SDK.Serialization;
using SELTEREL.JSON;
using System;

#endregion

namespace Bellelin.TV.AVR.SDK.Model
{
    /// <summary>
    /// Recording options that map to JSON and to a compact comma-separated body; every field is
    /// nullable so absent means unset.
    /// </summary>
    public class RecordingOptions : ISerializable<IJsonValue>
    {
        #region Properties

        /// <summary>
        ///     Specify how many seconds of the program will be recorded before the scheduled start time.
        ///     Example: 300 2400
        /// </summary>
        public int? PreRecording { get; set; }

        /// <summary>
        ///     Specify how many seconds of the program will be recorded after the scheduled end time.
        ///     Example: 300 2400
        /// </summary>
        public int? PostRecording { get; set; }

        /// <summary>
        ///     This parameter allows the user to specify when the scheduled recording will be automatically removed by the system.
        ///     Example: Valid values:
        ///     true/false
        /// </summary>
        public bool? IsNeverDeleted { get; set; }

        /// <summary>
        ///     Recording 1 episode: 1
        ///     Recording all episodes: 0
        ///     Recording x episodes: x
        /// </summary>
        public int? EpisodesCount { get; set; }

        #endregion

        #region Things for JSON

        /// <summary>
        /// Reads all four keys through the Properties indexer, so a missing key fails according to
        /// that dictionary's indexer.
        /// </summary>
        protected virtual void Deserialize(IJsonValue serialized)
        {
            JsonObject obj = serialized.GetObject();
            // Throws when the value is not a JSON object.
            if (obj == null)
                throw new InvalidOperationException();

            // Numbers come back as a double?; the cast to int? truncates any fractional part, such
            // as 300.7 becoming 300.
            PreRecording = (int?) JsonSerializer.DeserializeNumberValue(obj.Properties["preRecording"]);
            PostRecording = (int?) JsonSerializer.DeserializeNumberValue(obj.Properties["postRecording"]);
            IsNeverDeleted = JsonSerializer.DeserializeBooleanValue(obj.Properties["isNeverDeleted"]);
            EpisodesCount = (int?) JsonSerializer.DeserializeNumberValue(obj.Properties["episodesCount"]);
        }

        /// <summary>
        /// Writes all four keys even when null; the int values widen to double? for the serializer.
        /// </summary>
        protected virtual IJsonValue Serialize()
        {
            JsonObject value = JsonObject.CreateJsonObject();
            value.Properties.Add("preRecording", JsonSerializer.SerializeValue((double?) PreRecording));
            value.Properties.Add("postRecording", JsonSerializer.SerializeValue((double?) PostRecording));
            value.Properties.Add("isNeverDeleted", JsonSerializer.SerializeValue(IsNeverDeleted));
            value.Properties.Add("episodesCount", JsonSerializer.SerializeValue((double?) EpisodesCount));

            return value;
        }

        #endregion

        #region Helpers for other usefull things

        /// <summary>
        /// Builds e.g. PostRecording 300, PreRecording 60, IsNeverDeleted true, EpisodesCount 0
        /// into "post=300,pre=60,delete=never,episodes=0".
        /// </summary>
        public string ToBodyString()
        {
            string result = string.Empty;
            if (PostRecording != null)
                result += string.Format("post={0},", PostRecording.Value);

            if (PreRecording != null)
                result += string.Format("pre={0},", PreRecording.Value);

            // Only true emits a token; false and null both leave delete out.
            if (IsNeverDeleted != null)
                if (IsNeverDeleted.Value)
                    result += string.Format("delete=never,");

            // Zero is still written, since EpisodesCount 0 means all episodes.
            if (EpisodesCount != null)
                result += string.Format("episodes={0},", EpisodesCount.Value);

            // Removes the one trailing comma; with nothing set the result is an empty string.
            if (!string.IsNullOrEmpty(result) && result.EndsWith(","))
                result = result.Substring(0, result.Length - 1);

            return result;
        }
        #endregion

        #region ISerializable Members

        /// <summary>
        /// Explicit interface members forward to the protected virtuals so subclasses can override
        /// the mapping.
        /// </summary>
        IJsonValue ISerializable<IJsonValue>.Serialize()
        {
            return Serialize();
        }

        void ISerializable<IJsonValue>.Deserialize(IJsonValue serialized)
        {
            Deserialize(serialized);
        }

        #endregion
    }
}
