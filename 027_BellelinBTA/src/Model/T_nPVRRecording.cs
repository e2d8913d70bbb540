/*
 * Describes one nPVR recording: program and channel identity, timing, asset name, status, series,
 * metadata and protection settings. It is plain data with no validation or XML code. Each Property
 * constant holds the name used in the matching DataMember attribute.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    public class T_nPVRRecording
    {
        #region Constants

        public const string PropertyProgRefNo = "ProgRefNo";
        public const string PropertyChannelId = "ChannelId";
        /// <summary>
        /// The serialized name here is upper-case IS3D, unlike Is3D on T_MediaTypeProfile.
        /// </summary>
        public const string PropertyIs3D = "IS3D";
        public const string PropertyStartTime = "StartTime";
        public const string PropertyProgStartTime = "ProgStartTime";
        public const string PropertyDuration = "Duration";
        public const string PropertyRecordingDuration = "RecordingDuration";
        public const string PropertyAssetName = "AssetName";
        public const string PropertyEPGUpdateStatus = "EPGUpdateStatus";
        public const string PropertyStatus = "Status";
        public const string PropertyStatusDetails = "StatusDetails";
        public const string PropertySeriesId = "SeriesId";
        public const string PropertyMeta = "";
        public const string PropertyProgMetaInfo = "ProgMetainfo";
        public const string PropertyProtectionSettingList = "ProtectionSettingList";
        public const string PropertyChannelLanguage = "ChannelLanguage";
        public const string PropertyId = "id";

        #endregion

        #region Public and overriden properties

        [DataMember(Name = "ProgRefNo")]
        public string ProgRefNo { get; set; }

        /// <summary>
        /// ChannelId is an int, while the channel identifiers on the other types here are strings.
        /// </summary>
        [DataMember(Name = "ChannelId")]
        public int ChannelId { get; set; }

        [DataMember(Name = "IS3D")]
        public bool Is3D { get; set; }

        /// <summary>
        /// StartTime and ProgStartTime are separate DateTime values, each DateTime.MinValue until
        /// set. Nothing here relates them to each other.
        /// </summary>
        [DataMember(Name = "StartTime")]
        public DateTime StartTime { get; set; }

        [DataMember(Name = "ProgStartTime")]
        public DateTime ProgStartTime { get; set; }

        /// <summary>
        /// Duration and RecordingDuration are independent integers, each 0 until set. Nothing here
        /// ties either one to the start times.
        /// </summary>
        [DataMember(Name = "Duration")]
        public int Duration { get; set; }

        [DataMember(Name = "RecordingDuration")]
        public int RecordingDuration { get; set; }

        [DataMember(Name = "AssetName")]
        public string AssetName { get; set; }

        [DataMember(Name = "EPGUpdateStatus")]
        public EPGUpdateStatus EPGUpdateStatus { get; set; }

        /// <summary>
        /// Status is a typed value, while StatusDetails is a separate plain string that may be
        /// null.
        /// </summary>
        [DataMember(Name = "Status")]
        public T_RecordingStatus Status { get; set; }

        [DataMember(Name = "StatusDetails")]
        public string StatusDetails { get; set; }

        [DataMember(Name = "SeriesId")]
        public string SeriesId { get; set; }

        [DataMember(Name = "")]
        public T_EPGMeta Meta { get; set; }

        [DataMember(Name = "ProgMetainfo")]
        public string ProgMetaInfo { get; set; }

        /// <summary>
        /// ProtectionSettingList is a list reference that stays null until assigned, so a recording
        /// with no settings may carry null rather than an empty list.
        /// </summary>
        [DataMember(Name = "ProtectionSettingList")]
        public T_OCI_ProtectionSettingList ProtectionSettingList { get; set; }

        [DataMember(Name = "ChannelLanguage")]
        public string ChannelLanguage { get; set; }

        [DataMember(Name = "id")]
        public int Id { get; set; }

        #endregion Public and overriden properties
    }
}
