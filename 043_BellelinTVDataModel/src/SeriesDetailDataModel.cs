/*
 * Series recording settings model that round-trips through JSON on top of BaseDataModel's "id".
 * Serialize and Deserialize share the key constants declared below, so both use the same names.
 * Serialize writes eight properties, and EpisodeScope, ContentType, RequestedRetention and
 * Recordings are not written. Deserialize overwrites the five strings every time. It assigns the
 * three nullable values only when the JSON yields one, so an existing value survives a null.
 */
using System;
using System.Collections.Generic;
using Selberio.Core;
using SELTEREL.JSON;
using Bellelin.TV.DataModel.Enumeration;

namespace Bellelin.TV.DataModel
{
    public class SeriesDetailDataModel : BaseDataModel, ISeriesDetailDataModel, SELTEREL.JSON.ISerializable<IJsonValue>
    {
        /// <summary>
        /// Keys are matched exactly, so each string, including the capitalised ProgramSeriesId key,
        /// must stay as it is for stored data to read back.
        /// </summary>
        private const string PropertyUserSeriesId = "userSeriesId";
        private const string PropertyProgramSeriesId = "ProgramSeriesId";
        private const string PropertyTitle = "title";
        private const string PropertyChannelId = "channelId";
        private const string PropertyChannelExternalId = "channelExtId";
        private const string PropertyChannelBound = "channelBound";
        private const string PropertyEpisodeScope = "episodeScope";
        private const string PropertyEpisodesToKeep = "episodesToKeep";
        private const string PropertyIsPrivate = "isPrivate";
        private const string PropertyContentType = "contentType";
        private const string PropertyRequestedRetention = "requestedRetention";

        public SeriesDetailDataModel(string id) : base(id)
        {
        }

        public string UserSeriesId { get; set; }
        public string ProgramSeriesId { get; set; }
        public string Title { get; set; }
        public string ChannelId { get; set; }
        public string ChannelExternalId { get; set; }
        public bool? ChannelBound { get; set; }
        public DataModel.Enumeration.EpisodeScope EpisodeScope { get; set; }
        public uint? EpisodesToKeep { get; set; }
        public bool? IsPrivate { get; set; }
        public ContentType ContentType { get; set; }
        public DataModel.Enumeration.Retention RequestedRetention { get; set; }

        [Obsolete("2018/10/01: Data model should not have references to other data models.")]
        public IEnumerable<IRecordingDataModel> Recordings { get; set; }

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
                jsonObject.Properties.Add(PropertyUserSeriesId, JsonSerializer.SerializeValue(UserSeriesId));
                jsonObject.Properties.Add(PropertyProgramSeriesId, JsonSerializer.SerializeValue(ProgramSeriesId));
                jsonObject.Properties.Add(PropertyTitle, JsonSerializer.SerializeValue(Title));
                jsonObject.Properties.Add(PropertyChannelId, JsonSerializer.SerializeValue(ChannelId));
                jsonObject.Properties.Add(PropertyChannelExternalId, JsonSerializer.SerializeValue(ChannelExternalId));
                jsonObject.Properties.Add(PropertyChannelBound, JsonSerializer.SerializeValue(ChannelBound));
                jsonObject.Properties.Add(PropertyEpisodesToKeep, JsonSerializer.SerializeValue(EpisodesToKeep));
                jsonObject.Properties.Add(PropertyIsPrivate, JsonSerializer.SerializeValue(IsPrivate));
            }

            return jsonObject;
        }

        public void Deserialize(IJsonValue value)
        {
            // The base throws on null or non-object input and reads the id before the fields
            // below.
            base.Deserialize(value);

            JsonObject jsonObject = value?.GetObject();

            if (jsonObject == null)
            {
                throw new InvalidOperationException();
            }

            UserSeriesId = JsonSerializer.DeserializeStringValue(jsonObject.Properties[PropertyUserSeriesId]);
            ProgramSeriesId = JsonSerializer.DeserializeStringValue(jsonObject.Properties[PropertyProgramSeriesId]);
            Title = JsonSerializer.DeserializeStringValue(jsonObject.Properties[PropertyTitle]);
            ChannelId = JsonSerializer.DeserializeStringValue(jsonObject.Properties[PropertyChannelId]);
            ChannelExternalId = JsonSerializer.DeserializeStringValue(jsonObject.Properties[PropertyChannelExternalId]);

            bool? channelBound = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties[PropertyChannelBound]);

            // Only a non-null value replaces ChannelBound; otherwise the property keeps the value
            // it had before this call.
            if (channelBound != null)
            {
                ChannelBound = channelBound;
            }

            double? episodesToKeep = JsonSerializer.DeserializeNumberValue(jsonObject.Properties[PropertyEpisodesToKeep]);

            if (episodesToKeep != null)
            {
                // The explicit double-to-uint conversion drops any fraction: 5 gives 5 and 3.7
                // gives 3.
                EpisodesToKeep = (uint?)episodesToKeep;
            }

            bool? isPrivate = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties[PropertyIsPrivate]);

            if (isPrivate != null)
            {
                IsPrivate = isPrivate;
            }
        }
        #endregion
    }
}
