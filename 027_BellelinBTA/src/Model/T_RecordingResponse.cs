namespace Bellelin.BTA.Model
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Selberio.Core;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
		/// <summary>
		/// Synopsis of the recording information.
		/// </summary>
		public class T_RecordingResponse
		{
			/// <summary>
			/// These are the same wire names as T_Recording. The duration properties here carry an
			/// InMinutes suffix, but their wire names do not.
			/// </summary>
			public const string PropertySystemRecordId = "SystemRecordID";
			public const string PropertyStreamingMAC = "StreamingMAC";
			public const string PropertyEnableNPVRTrickPlay = "EnableNPVRTrickPlay";
			public const string PropertyRecordingStartTime = "RecordingStartTime";
			/// <summary>
			/// The value is in minutes on the wire as "RecordingDuration". It is the same element
			/// as RecordingDurationMinutes in T_Recording.
			/// </summary>
			public const string PropertyRecordingDurationInMinutes = "RecordingDuration";
			public const string PropertyQuotaDurationInMinutes = "QuotaDuration";
			/// <summary>
			/// In this class the markers, flags and durations are non-nullable. An element missing
			/// from the response reads as 0 or false, not as null.
			/// </summary>
			public const string PropertyUserStartTimeMarker = "UserStartTimeMarker";
			public const string PropertyUserStopTimeMarker = "UserStopTimeMarker";
			public const string PropertyDeleteWhenSpaceNeeded = "DeleteWhenSpaceNeeded";
			public const string PropertyIsPrivate = "Private";
			public const string PropertyRequestedRetention = "RetentionReq";
			/// <summary>
			/// RequestedRetention and ActualRetention can differ. Read RetentionAct for the
			/// retention the service applied.
			/// </summary>
			public const string PropertyActualRetention = "RetentionAct";
			public const string PropertyExpirationTime = "ExpirationTime";
			public const string PropertyAvailMDPs = "AvailMDPs";
			public const string PropertyAssets = "Assets";
			/// <summary>
			/// This is the element name of each item in Assets, shared with T_Recording.
			/// </summary>
			public const string PropertyAssetsListItem = "PVRAsset";
			public const string PropertyUserRecordId = "userRecordId";
			/// <summary>
			/// The name matches T_Recording's "UID", so both types map the same element.
			/// </summary>
			public const string PropertyUid = "UID";
			/// <summary>
			/// System recording identifier.
			/// </summary>
			[DataMember(Name=PropertySystemRecordId)]
			public int SystemRecordId { get; set; }
		
			/// <summary>
			/// Mac address of the device uploading the stream.
			/// </summary>
			[DataMember(Name=PropertyStreamingMAC)]
			public String StreamingMAC { get; set; }
		
			/// <summary>
			/// Flag to indicate wether or not the recording should allow trickplay (skiping) [default = Y].
			/// </summary>
			[DataMember(Name=PropertyEnableNPVRTrickPlay)]
			public bool EnableNPVRTrickPlay { get; set; }
		
			/// <summary>
			/// Recording start time.
			/// </summary>
			[DataMember(Name=PropertyRecordingStartTime)]
			public DateTime RecordingStartTime { get; set; }
		
			/// <summary>
			/// Recording duration.
			/// </summary>
			[DataMember(Name=PropertyRecordingDurationInMinutes)]
			public int RecordingDurationInMinutes { get; set; }
		
			/// <summary>
			/// Recording duration used for recording space consumption i.e. the quota duration.
			/// </summary>
			[DataMember(Name=PropertyQuotaDurationInMinutes)]
			public int QuotaDurationInMinutes { get; set; }
		
			/// <summary>
			/// Time marker from which usage of the recording begins.
			/// </summary>
			[DataMember(Name=PropertyUserStartTimeMarker)]
			public long UserStartTimeMarker { get; set; }
		
			/// <summary>
			/// Time marker before which usage of the recording is not allowed anymore.
			/// </summary>
			[DataMember(Name=PropertyUserStopTimeMarker)]
			public long UserStopTimeMarker { get; set; }
		
			/// <summary>
			/// Specify if recording content can be deleted by customer when resource status are in warning mode.
			/// </summary>
			[DataMember(Name=PropertyDeleteWhenSpaceNeeded)]
			public bool DeleteWhenSpaceNeeded { get; set; }
		
			/// <summary>
			/// Used to force the recording into a private mode. This way no CSP APIs other than those related to the customers own recordings are able to report this recording.
			/// </summary>
			[DataMember(Name=PropertyIsPrivate)]
			public bool IsPrivate { get; set; }
		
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
			/// This is a non-nullable int, so a missing UID reads as 0.
			/// </summary>
			[DataMember(Name=PropertyUid)]
			public int Uid { get; set; }
		
		}
		
}
