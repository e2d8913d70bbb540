/*
 * Describes one recording as a flat set of settable properties matching the fields named by the
 * constants above them. Several constant names differ from their property, such as ProgRefNo for
 * ProgramReferenceNumber, IS3D for Is3D and HighDefinition for IsHighDefinition. Times are
 * non-nullable DateTime values and default to DateTime.MinValue when unset. The two delta times
 * are 64-bit.
 */
using System;

namespace Bellelin.BTA.Model
{
	public class T_OCI_Recording
	{
		internal const string PropertyProgramReferenceNumber = "ProgRefNo";
		internal const string PropertyChannelId = "ChannelId";
		internal const string PropertyChannelReferenceNumber = "ChannelRefNo";
		internal const string PropertyEnableNPVRTrickPlay = "EnableNPVRTrickPlay";
		internal const string PropertyIs3D = "IS3D";
		internal const string PropertyStartTime = "StartTime";
		internal const string PropertyStartDeltaTime = "StartDeltaTime";
		internal const string PropertyStopDeltaTime = "StopDeltaTime";
		internal const string PropertyProgramStartTime = "ProgStartTime";
		internal const string PropertyDeleteWhenSpaceNeeded = "DeleteWhenSpaceNeeded";
		internal const string PropertyDuration = "Duration";
		internal const string PropertyRecordingDuration = "RecordingDuration";
		internal const string PropertyAssetName = "AssetName";
		internal const string PropertyEPGUpdateStatus = "EPGUpdateStatus";
		internal const string PropertyStatus = "Status";
		internal const string PropertyStatusDetails = "StatusDetails";
		internal const string PropertyFailed = "Failed";
		internal const string PropertySeriesId = "SeriesId";
		internal const string PropertyProgramMetaInfo = "ProgMetainfo";
		internal const string PropertyEnableCPVRSkipMode = "EnableCpvrSkipMode";
		internal const string PropertyIsHighDefinition = "HighDefinition";
		internal const string PropertyExternalId = "ExternalID";
		internal const string PropertySecurityCode = "SecurityCode";
		internal const string PropertyProtectionSettingList = "ProtectionSettingList";
		internal const string PropertyChannelLanguage = "ChannelLanguage";
		internal const string PropertyId = "id";
		
		public string ProgramReferenceNumber { get; set; }

		/// <summary>
		/// As an Int32 it reaches only 2,147,483,647, while the unsigned range runs to
		/// 4,294,967,295.
		/// </summary>
		public int ChannelId { get; set; } // OCI defines them as UInt32 but we use Int32 anyway
		
		public string ChannelReferenceNumber { get; set; }
		
		public bool EnableNPVRTrickPlay { get; set; }
		
		/// <summary>
		/// Nullable, so an absent 3D flag stays null rather than reading as false.
		/// </summary>
		public bool? Is3D { get; set; }
		
		public DateTime StartTime { get; set; }
		
		/// <summary>
		/// Int64 holds every Int32 value, so any delta in the narrower range fits without loss.
		/// </summary>
		public long StartDeltaTime { get; set; } // OCI defines them as Int32 but we use Int64 anyway
		
		public long StopDeltaTime { get; set; } // OCI defines them as Int32 but we use Int64 anyway
		
		public DateTime ProgramStartTime { get; set; }
		
		public bool DeleteWhenSpaceNeeded { get; set; }
		
		public int Duration { get; set; }
		
		public int RecordingDuration { get; set; } // OCI defines them as UInt32 but we use Int32 anyway
		
		public string AssetName { get; set; }
		
		public EPGUpdateStatus EPGUpdateStatus { get; set; }
		
		public T_RecordingStatus Status { get; set; }
		
		public string StatusDetails { get; set; }
		
		public bool Failed { get; set; }
		
		public string SeriesId { get; set; }
		
		public string ProgramMetaInfo { get; set; }
		
		public bool EnableCPVRSkipMode { get; set; }
		
		public bool IsHighDefinition { get; set; }
		
		public string ExternalId { get; set; }

		/// <summary>
		/// Marked Obsolete yet still settable, and its constant is kept.
		/// </summary>
		[Obsolete("2018/09/29: ")]
		public int SecurityCode { get; set; }
		
		/// <summary>
		/// A reference type, so it is null until assigned.
		/// </summary>
		public T_OCI_ProtectionSettingList ProtectionSettingList { get; set; }
		
		public string ChannelLanguage { get; set; }
		
		/// <summary>
		/// Its constant is the lowercase id, the only all-lowercase name in this class.
		/// </summary>
		public int Id { get; set; } // OCI defines them as UInt32 but we use Int32 anyway
	}
}
