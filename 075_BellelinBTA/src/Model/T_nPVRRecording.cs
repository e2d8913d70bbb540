namespace Bellelin.BTA.Model
{
    using System;

    /// <summary></summary>
    public class T_nPVRRecording
    {
        /// <summary></summary>
        internal const string PropertyProgRefNo = "ProgRefNo";
        /// <summary></summary>
        internal const string PropertyChannelId = "ChannelId";
        /// <summary></summary>
        internal const string PropertyIs3D = "IS3D";
        /// <summary></summary>
        internal const string PropertyStartTime = "StartTime";
        /// <summary></summary>
        internal const string PropertyProgStartTime = "ProgStartTime";
        /// <summary></summary>
        internal const string PropertyDuration = "Duration";
        /// <summary></summary>
        internal const string PropertyRecordingDuration = "RecordingDuration";
        /// <summary></summary>
        internal const string PropertyAssetName = "AssetName";
        /// <summary></summary>
        internal const string PropertyEPGUpdateStatus = "EPGUpdateStatus";
        /// <summary></summary>
        internal const string PropertyStatus = "Status";
        /// <summary></summary>
        internal const string PropertyStatusDetails = "StatusDetails";
        /// <summary></summary>
        internal const string PropertySeriesId = "SeriesId";
        /// <summary></summary>
        internal const string PropertyMeta = "Meta";
        /// <summary></summary>
        internal const string PropertyProgMetaInfo = "ProgMetainfo";
        /// <summary></summary>
        internal const string PropertyProtectionSettingList = "ProtectionSettingList";
        /// <summary></summary>
        internal const string PropertyChannelLanguage = "ChannelLanguage";
        /// <summary></summary>
        internal const string PropertyId = "id";

        /// <summary></summary>
        public string ProgRefNo { get; set; }

        /// <summary></summary>
        public T_ID ChannelId { get; set; }

        /// <summary></summary>
        public bool? Is3D { get; set; }

        /// <summary></summary>
        public DateTime StartTime { get; set; }

        /// <summary></summary>
        public DateTime ProgStartTime { get; set; }

        /// <summary></summary>
        public int Duration { get; set; }

        /// <summary></summary>
        public int RecordingDuration { get; set; }

        /// <summary></summary>
        public string AssetName { get; set; }

        /// <summary></summary>
        public EPGUpdateStatus EPGUpdateStatus { get; set; }

        /// <summary></summary>
        public T_RecordingStatus Status { get; set; }

        /// <summary></summary>
        public string StatusDetails { get; set; }

        /// <summary></summary>
        public string SeriesId { get; set; }

        /// <summary></summary>
        public T_EPGMeta Meta { get; set; }

        /// <summary></summary>
        public string ProgMetaInfo { get; set; }

        /// <summary></summary>
        public T_OCI_ProtectionSettingList ProtectionSettingList { get; set; }

        /// <summary></summary>
        public string ChannelLanguage { get; set; }

        /// <summary></summary>
        public T_ID Id { get; set; }
    }
}
