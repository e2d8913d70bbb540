/*
 * Base streaming session model holding validity, ad skipping, a keep-alive period, a URL, grace
 * periods, DRM and token data, and the protocol. Serialize and Deserialize round-trip six of these
 * on top of BaseDataModel's "id". DRM info, token info and protocol are not written.
 */
using System;
using System.Collections.Generic;
using Selberio.Core;
using SELTEREL.JSON;

namespace Bellelin.TV.DataModel
{
    public class StreamingSession : BaseDataModel, IStreamingSession, SELTEREL.JSON.ISerializable<IJsonValue>
    {
        public StreamingSession(string id) : base(id)
        {
        }

        public bool IsValid { get; set; }

        public bool MaySkipAds { get; set; }

        public TimeSpan KeepAlivePeriod { get; set; }

        public Uri Url { get; set; }

        public TimeSpan? StartGracePeriod { get; set; }

        public TimeSpan? EndGracePeriod { get; set; }

        public List<DrmAcquisitionInfo> DrmAcquisitionInfos { get; set; }

        public TokenInfo TokenInfo { get; set; }

        public DrmAcquisitionInfo DrmAcquisitionInfo { get; set; }

        public Enumeration.StreamingProtocol StreamingProtocol { get; set; }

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
                jsonObject.Properties.Add("isValid", JsonSerializer.SerializeValue(IsValid));
                jsonObject.Properties.Add("maySkipAds", JsonSerializer.SerializeValue(MaySkipAds));
                // Stored as a number of milliseconds, e.g. 30 seconds becomes 30000; Deserialize
                // turns it back with FromMilliseconds.
                jsonObject.Properties.Add("keepAlivePeriod", JsonSerializer.SerializeValue(KeepAlivePeriod.TotalMilliseconds));
                // Url must be set before serializing, because ToString is called on it.
                jsonObject.Properties.Add("url", JsonSerializer.SerializeValue(Url.ToString()));
                jsonObject.Properties.Add("startGracePeriod", JsonSerializer.SerializeValue(StartGracePeriod));
                jsonObject.Properties.Add("endGracePeriod", JsonSerializer.SerializeValue(EndGracePeriod));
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

            // A null flag becomes false here, and a null keep-alive number becomes a zero period
            // on the next line.
            IsValid = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["isValid"]) ?? default(bool);
            MaySkipAds = JsonSerializer.DeserializeBooleanValue(jsonObject.Properties["maySkipAds"]) ?? default(bool);
            KeepAlivePeriod = TimeSpan.FromMilliseconds(JsonSerializer.DeserializeNumberValue(jsonObject.Properties["keepAlivePeriod"]) ?? default(double));
            // A null url string makes the Uri constructor throw ArgumentNullException.
            Url = new Uri(JsonSerializer.DeserializeStringValue(jsonObject.Properties["url"]));
            // The ?? default(TimeSpan) turns a null grace period into TimeSpan.Zero, so a period
            // that was null when serialized reads back as zero, not null.
            StartGracePeriod = JsonSerializer.DeserializeTimeSpanValue(jsonObject.Properties["startGracePeriod"]) ?? default(TimeSpan);
            EndGracePeriod = JsonSerializer.DeserializeTimeSpanValue(jsonObject.Properties["endGracePeriod"]) ?? default(TimeSpan);
        }
        #endregion
    }
}
