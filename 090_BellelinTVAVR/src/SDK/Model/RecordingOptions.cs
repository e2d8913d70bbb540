/*
 * Carries recording settings whose four nullable fields each stay null when unset. It converts
 * them to and from a JSON object under the keys preRecording, postRecording, isNeverDeleted and
 * episodesCount. It also renders them as a comma-separated request body through ToBodyString.
 */
using SELTEREL.JSON;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class RecordingOptions : ISerializable<IJsonValue>
    {
        public int? PreRecording { get; set; }
        public int? PostRecording { get; set; }
        public bool? IsNeverDeleted { get; set; }
        public int? EpisodesCount { get; set; }

        #region Serialization
        protected virtual void Deserialize(IJsonValue serialized)
        {
            // Only an object-valued JSON input is accepted; if GetObject yields null,
            // InvalidOperationException is thrown and no property is assigned.
            JsonObject jsonObject = serialized.GetObject();
            if (jsonObject == null)
                throw new System.InvalidOperationException();

            PreRecording = (int?)JsonSerializer.DeserializeNumberValue(jsonObject.Properties["preRecording"]);
            PostRecording = (int?)JsonSerializer.DeserializeNumberValue(jsonObject.Properties["postRecording"]);
            IsNeverDeleted = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["isNeverDeleted"]);
            EpisodesCount = (int?)JsonSerializer.DeserializeNumberValue(jsonObject.Properties["episodesCount"]);
        }

        protected virtual IJsonValue Serialize()
        {
            JsonObject jsonObject = JsonObject.CreateJsonObject();

            // The integer fields are widened to double? before serializing, so they are written as
            // JSON numbers; a null field passes through as null.
            jsonObject.Properties.Add("preRecording", JsonSerializer.SerializeValue((double?)PreRecording));
            jsonObject.Properties.Add("postRecording", JsonSerializer.SerializeValue((double?)PostRecording));
            jsonObject.Properties.Add("isNeverDeleted", JsonSerializer.SerializeValue(IsNeverDeleted));
            jsonObject.Properties.Add("episodesCount", JsonSerializer.SerializeValue((double?)EpisodesCount));

            return jsonObject;
        }
        #endregion

        /// <summary>
        /// Returns the string to be used for HTTP body of recording request (modification of recording properties).
        /// </summary>
        public string ToBodyString()
        {
            // Fields are appended in a fixed order, post then pre then delete then episodes, each
            // followed by a comma. For example, Post 5, Pre 2, IsNeverDeleted true and
            // EpisodesCount null give "post=5,pre=2,delete=never". With every field null the
            // result is an empty string.
            string body = string.Empty;

            if (PostRecording.HasValue)
                body += string.Format("post={0},", PostRecording.Value);

            if (PreRecording.HasValue)
                body += string.Format("pre={0},", PreRecording.Value);

            if (IsNeverDeleted.HasValue)
            {
                // Only true writes "delete=never"; false and null both add nothing, so the body
                // cannot state that deletion is allowed.
                if (IsNeverDeleted.Value)
                    body += "delete=never,";
            }

            if (EpisodesCount.HasValue)
                body += string.Format("episodes={0},", EpisodesCount.Value);

            // Remove last comma if needed
            if (!string.IsNullOrEmpty(body) && body.EndsWith(","))
                body = body.Substring(0, body.Length - 1);

            return body;
        }

        #region ISerializable
        /// <summary>
        /// The explicit interface members forward to the protected virtual methods, so subclasses
        /// can override the conversion while the methods stay off the public surface.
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
