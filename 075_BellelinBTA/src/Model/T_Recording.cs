using System;
using System.Collections.Generic;
using System.Linq;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// One recording with its programme, timing, retention and asset data. Most fields are
    /// nullable, so "not sent" stays distinct from a default value.
    /// </summary>
    public class T_Recording
    {
        internal const string PropertySystemRecordingId = "SystemRecordID";
        internal const string PropertyProgramReferenceNumber = "ProgRefNo";
        internal const string PropertyScheduleTrailId = "SchTrailID";
        internal const string PropertyChannelId = "ChannelId";
        internal const string PropertyEnableNpvrTrickPlay = "EnableNPVRTrickPlay";
        internal const string PropertyRecordingStartTime = "RecordingStartTime";
        internal const string PropertyUserStartTimeMarker = "UserStartTimeMarker";
        /// <summary>
        /// The backend name is UserStopTimeMarker, while the property is UserStopTimerMarker.
        /// </summary>
        internal const string PropertyUserStopTimeMarker = "UserStopTimeMarker";
        internal const string PropertyProgramStartTime = "ProgStartTime";
        internal const string PropertyDeleteWhenSpaceNeeded = "DeleteWhenSpaceNeeded";
        internal const string PropertyRequestedRetention = "RetentionReq";
        internal const string PropertyActualRetention = "RetentionAct";
        internal const string PropertyExpirationTime = "ExpirationTime";
        internal const string PropertyProgramDurationMinutes = "ProgramDuration";
        internal const string PropertyRecordingDurationMinutes = "RecordingDuration";
        internal const string PropertyQuotaDurationMinutes = "QuotaDuration";
        internal const string PropertyEpgUpdateStatus = "EPGUpdateStatus";
        internal const string PropertyHasFailed = "Failed";
        internal const string PropertySeriesId = "SeriesId";
        internal const string PropertyProgramMetaInfo = "ProgMetainfo";
        internal const string PropertyEnableCpvrSkipMode = "EnableCpvrSkipMode";
        internal const string PropertyIsHighDefinition = "HighDefinition";
        internal const string PropertyChannelExternalId = "ChannelExtID";
        internal const string PropertyProtectionSettingList = "ProtectionSettingList";
        internal const string PropertyRecordingQuality = "RecordingQuality";
        internal const string PropertyChannelLanguage = "ChannelLanguage";
        internal const string PropertyIsPrivate = "Private";
        internal const string PropertyContentType = "ContentType";
        internal const string PropertyStreamingMac = "StreamingMAC";
        internal const string PropertyAvailableMdps = "AvailMDPs";
        internal const string PropertyAssets = "Assets";
        internal const string PropertyAssetsListItem = "PVRAsset";
        /// <summary>
        /// The backend uses lower camel case ("userRecordId"), while UserRecordID is used in
        /// T_RecordingSelect.
        /// </summary>
        internal const string PropertyUserRecordingId = "userRecordId";
        internal const string PropertyUid = "UID";

        public T_SystemRecordID SystemRecordId { get; set; }

        public string ProgramReferenceNumber { get; set; }

        public string ChannelExternalId { get; set; }

        public Nullable<int> ChannelId { get; set; }

        /// <summary>
        /// Time when program starts.
        /// </summary>
        public Nullable<DateTime> ProgStartTime { get; set; }

        public Nullable<int> ProgramDurationMinutes { get; set; }

        /// <summary>
        /// A plain long, unlike the nullable ulong SchTrailId on Airing, so a missing value reads
        /// as zero.
        /// </summary>
        public long ScheduleTrailId { get; set; }

        /// <summary>
        /// Null when no programme metadata was given.
        /// </summary>
        public ProgramDetailv2 ProgMetaInfo { get; set; }

        public EPGUpdateStatus EPGUpdateStatus { get; set; }

        public string ChannelLanguage { get; set; }

        /// <summary>
        /// Start time of a recording.
        /// </summary>
        public Nullable<DateTime> RecordingStartTime { get; set; }

        /// <summary>
        /// Start delta, representing the time spam in seconds from which the recording is marked for pre-buffering.
        /// It lies between 0 - 30.
        /// </summary>
        public Nullable<long> UserStartTimeMarker { get; set; }

        /// <summary>
        /// Stop delta, representing the time span in seconds upto which the recording is active post the program has aired.
        /// It lies between 0 - 30.
        /// </summary>
        public Nullable<long> UserStopTimerMarker { get; set; }

        /// <summary>
        /// Actual recording duration in minutes
        /// </summary>
        public Nullable<int> RecordingDurationMinutes { get; set; }

        /// <summary>
        /// Actual recording duration in minutes + added delta (this field should be used for quota calculations)
        /// </summary>
        public Nullable<int> QuotaDurationMinutes { get; set; }

        public string SeriesId { get; set; }

        public Nullable<bool> DeleteWhenSpaceNeeded { get; set; }

        /// <summary>
        /// Represents requested retention.
        /// </summary>
        public T_Retention RequestedRetention { get; set; }

        /// <summary>
        /// Represents the actual retention.
        /// </summary>
        public T_Retention ActualRetention { get; set; }
        
        public Nullable<DateTime> ExpirationTime { get; set; }

        public Nullable<bool> HasFailed { get; set; }

        public Nullable<bool> IsPrivate { get; set; }

        public T_ContentType ContentType { get; set; }

        public string StreamingMAC { get; set; }

        public Nullable<bool> EnableNPVRTrickPlay { get; set; }

        public Nullable<bool> EnableCPVRSkipMode { get; set; }

        public Nullable<bool> IsHighDefinition { get; set; }

        public T_OCI_ProtectionSettingList ProtectionSettingList { get; set; }

        public T_VQI RecordingQuality { get; set; }

        /// <summary>
        /// Represents MDPs (Media Delivery Protocols) available for this recording.
        /// </summary>
        public T_MDPs AvailMDPs { get; set; }

        /// <summary>
        /// Null until it is set. Callers must check for null before enumerating.
        /// </summary>
        public List<T_PvrAsset> Assets { get; set; }

        public T_UserRecordID UserRecordId { get; set; }

        /// <summary>
        /// A plain int, so a missing UID reads as zero.
        /// </summary>
        public int Uid { get; set; }
    }
}
