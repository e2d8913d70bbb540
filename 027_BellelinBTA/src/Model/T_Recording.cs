namespace Bellelin.BTA.Model
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Selberio.Core;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
		/// <summary>
		/// Recording.
		/// </summary>
		public class T_Recording
		{
			/// <summary>
			/// These constants are the element names on the wire. Several are abbreviated
			/// (ProgRefNo, SchTrailID, RetentionReq, RetentionAct), so the wire name must not be
			/// derived from the property name.
			/// </summary>
			public const string PropertySystemRecordId = "SystemRecordID";
			public const string PropertyProgramReferenceNumber = "ProgRefNo";
			public const string PropertyScheduleTrailId = "SchTrailID";
			public const string PropertyChannelId = "ChannelId";
			public const string PropertyEnableNPVRTrickPlay = "EnableNPVRTrickPlay";
			public const string PropertyRecordingStartTime = "RecordingStartTime";
			public const string PropertyUserStartTimeMarker = "UserStartTimeMarker";
			public const string PropertyUserStopTimeMarker = "UserStopTimeMarker";
			public const string PropertyProgStartTime = "ProgStartTime";
			public const string PropertyDeleteWhenSpaceNeeded = "DeleteWhenSpaceNeeded";
			public const string PropertyRequestedRetention = "RetentionReq";
			public const string PropertyActualRetention = "RetentionAct";
			public const string PropertyExpirationTime = "ExpirationTime";
			public const string PropertyProgramDurationMinutes = "ProgramDuration";
			public const string PropertyRecordingDurationMinutes = "RecordingDuration";
			public const string PropertyQuotaDurationMinutes = "QuotaDuration";
			public const string PropertyEPGUpdateStatus = "EPGUpdateStatus";
			/// <summary>
			/// The wire name "Failed" maps to HasFailed. It is null when the element is absent,
			/// which is not the same as false.
			/// </summary>
			public const string PropertyHasFailed = "Failed";
			public const string PropertySeriesId = "SeriesId";
			/// <summary>
			/// "ProgMetainfo" has a lowercase "i" on the wire, unlike the property name
			/// ProgMetaInfo. Match it exactly.
			/// </summary>
			public const string PropertyProgMetaInfo = "ProgMetainfo";
			public const string PropertyEnableCPVRSkipMode = "EnableCpvrSkipMode";
			public const string PropertyIsHighDefinition = "HighDefinition";
			public const string PropertyChannelExternalId = "ChannelExtID";
			public const string PropertyProtectionSettingList = "ProtectionSettingList";
			public const string PropertyRecordingQuality = "RecordingQuality";
			public const string PropertyChannelLanguage = "ChannelLanguage";
			/// <summary>
			/// The wire name "Private" maps to IsPrivate. The same name is reused by
			/// T_RecordingResponse and T_SeriesMetadata.
			/// </summary>
			public const string PropertyIsPrivate = "Private";
			public const string PropertyContentType = "ContentType";
			public const string PropertyStreamingMAC = "StreamingMAC";
			public const string PropertyAvailMDPs = "AvailMDPs";
			public const string PropertyAssets = "Assets";
			/// <summary>
			/// PropertyAssetsListItem names each element inside Assets. No member carries it, so
			/// the code that reads the list must use it directly.
			/// </summary>
			public const string PropertyAssetsListItem = "PVRAsset";
			/// <summary>
			/// The wire name "userRecordId" starts lowercase, while T_RecordingSelect sends
			/// "UserRecordID" for the same kind of value. The two spellings are not
			/// interchangeable.
			/// </summary>
			public const string PropertyUserRecordId = "userRecordId";
			/// <summary>
			/// UID is a plain int with no summary. Absence cannot be told apart from 0.
			/// </summary>
			public const string PropertyUid = "UID";
            /// <summary>
			/// System recording identifier.
			/// </summary>
			[DataMember(Name=PropertySystemRecordId)]
			public Nullable<int> SystemRecordId { get; set; }
		
			/// <summary>
			/// Program reference number from EPG.
			/// </summary>
			[DataMember(Name=PropertyProgramReferenceNumber)]
			public String ProgramReferenceNumber { get; set; }
		
			/// <summary>
			/// Channel identifier in the EPG, not to be confused with a user-specific SubscriberChannelID.
			/// </summary>
			[DataMember(Name=PropertyChannelId)]
			public Nullable<int> ChannelId { get; set; }
		
			/// <summary>
			/// Schedule trail of the recording.
			/// </summary>
			[DataMember(Name=PropertyScheduleTrailId)]
			public long ScheduleTrailId { get; set; }
		
			/// <summary>
			/// Flag to indicate wether or not the recording should allow trickplay (skiping) [default = Y].
			/// </summary>
			[DataMember(Name=PropertyEnableNPVRTrickPlay)]
			public Nullable<bool> EnableNPVRTrickPlay { get; set; }
		
			/// <summary>
			/// Recording start time.
			/// </summary>
			[DataMember(Name=PropertyRecordingStartTime)]
			public Nullable<DateTime> RecordingStartTime { get; set; }
		
			/// <summary>
			/// Time marker from which usage of the recording begins.
			/// </summary>
			[DataMember(Name=PropertyUserStartTimeMarker)]
			public Nullable<long> UserStartTimeMarker { get; set; }
		
			/// <summary>
			/// Time marker before which usage of the recording is not allowed anymore.
			/// </summary>
			[DataMember(Name=PropertyUserStopTimeMarker)]
			public Nullable<long> UserStopTimerMarker { get; set; }
		
			/// <summary>
			/// Program start time.
			/// </summary>
			[DataMember(Name=PropertyProgStartTime)]
			public Nullable<DateTime> ProgStartTime { get; set; }
		
			/// <summary>
			/// Specify if recording content can be deleted by customer when resource status are in warning mode.
			/// </summary>
			[DataMember(Name=PropertyDeleteWhenSpaceNeeded)]
			public Nullable<bool> DeleteWhenSpaceNeeded { get; set; }
		
			/// <summary>
			/// Retention periods value are fixed and can't be modified. They are described in the retention enumeration.
			/// </summary>
			[DataMember(Name=PropertyRequestedRetention)]
			public T_Retention RequestedRetention { get; set; }
		
			/// <summary>
			/// Retention periods value are fixed and can't be modified. They are described in the retention enumeration.
			/// </summary>
			[DataMember(Name=PropertyActualRetention)]
			public T_Retention ActualRetention { get; set; }
		
			/// <summary>
			/// Recording expiration time.
			/// </summary>
			[DataMember(Name=PropertyExpirationTime)]
			public Nullable<DateTime> ExpirationTime { get; set; }
		
			/// <summary>
			/// Program duration.
			/// </summary>
			[DataMember(Name=PropertyProgramDurationMinutes)]
			public Nullable<int> ProgramDurationMinutes { get; set; }
		
			/// <summary>
			/// Recording duration.
			/// </summary>
			[DataMember(Name=PropertyRecordingDurationMinutes)]
			public Nullable<int> RecordingDurationMinutes { get; set; }
		
			/// <summary>
			/// Recording duration used for recording space consumption i.e. the quota duration.
			/// </summary>
			[DataMember(Name=PropertyQuotaDurationMinutes)]
			public Nullable<int> QuotaDurationMinutes { get; set; }
		
			/// <summary>
			/// Detail the update status of the epg impacting the program of this recording.
			/// </summary>
			[DataMember(Name=PropertyEPGUpdateStatus)]
			public EPGUpdateStatus EPGUpdateStatus { get; set; }
		
			/// <summary>
			/// Returns true if the recording has failed. This flag is used by the PvrBook platform to indicate if the recording has failed after CSP has confirmed the execution of the job.
			/// </summary>
			[DataMember(Name=PropertyHasFailed)]
			public Nullable<bool> HasFailed { get; set; }
		
			/// <summary>
			/// Series id.
			/// </summary>
			[DataMember(Name=PropertySeriesId)]
			public String SeriesId { get; set; }
		
			/// <summary>
			/// Program meta information.
			/// </summary>
			[DataMember(Name=PropertyProgMetaInfo)]
			public ProgramDetailv2 ProgMetaInfo { get; set; }
		
			/// <summary>
			/// Flag to indicate wether or not the recording should allow trickplay (skiping) [default = Y].
			/// </summary>
			[DataMember(Name=PropertyEnableCPVRSkipMode)]
			public Nullable<bool> EnableCPVRSkipMode { get; set; }
		
			/// <summary>
			/// Flag to indicate wether or not the media streams are of high definition (HighDefinition - HD) quality.
			/// </summary>
			[DataMember(Name=PropertyIsHighDefinition)]
			public Nullable<bool> IsHighDefinition { get; set; }
		
			/// <summary>
			/// Video quality and decoder value.
			/// </summary>
			[DataMember(Name=PropertyRecordingQuality)]
			public T_VQI RecordingQuality { get; set; }
		
			/// <summary>
			/// Channel identifier in the EPG as a unique external identifier.
			/// </summary>
			[DataMember(Name=PropertyChannelExternalId)]
			public String ChannelExternalId { get; set; }
		
			/// <summary>
			/// Describes the list of the settings for how to handle PC content.
			/// </summary>
			[DataMember(Name=PropertyProtectionSettingList)]
			public T_OCI_ProtectionSettingList ProtectionSettingList { get; set; }
		
			/// <summary>
			/// Language of the audio. All languages must be specified in ISO 639 2-Character codes (lower case), refer to ISO 3166-1.
			/// </summary>
			[DataMember(Name=PropertyChannelLanguage)]
			public String ChannelLanguage { get; set; }
		
			/// <summary>
			/// Flag used to indicate whether or not the recording is a private recording (if provided with the recording request or when it has been enforced by the service provider).
			/// </summary>
			[DataMember(Name=PropertyIsPrivate)]
			public Nullable<bool> IsPrivate { get; set; }
		
			/// <summary>
			/// Identify the application type of the content. VOD is the default value if the parameter is not provided.
			/// </summary>
			[DataMember(Name=PropertyContentType)]
			public T_ContentType ContentType { get; set; }
		
			/// <summary>
			/// Mac address of the device uploading the stream.
			/// </summary>
			[DataMember(Name=PropertyStreamingMAC)]
			public String StreamingMAC { get; set; }
		
			/// <summary>
			/// Specify the availability of the mode of deliveries for this recording.
			/// </summary>
			[DataMember(Name=PropertyAvailMDPs)]
			public T_MDPs AvailMDPs { get; set; }
		
			/// <summary>
			/// List of assets.
			/// </summary>
			[DataMember(Name=PropertyAssets)]
			public List<T_PvrAsset> Assets { get; set; }
		
			/// <summary>
			/// Unique recording address within a users account
			/// </summary>
			[DataMember(Name=PropertyUserRecordId)]
			public int UserRecordId { get; set; }
		
			/// <summary>
			/// Uid is a non-nullable int, so a message without UID leaves it at 0.
			/// </summary>
			[DataMember(Name=PropertyUid)]
			public int Uid { get; set; }
		
		}
		
}
