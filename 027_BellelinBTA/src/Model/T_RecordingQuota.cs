namespace Bellelin.BTA.Model
{
	using System;
	using Selberio.Core;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
		/// <summary>
		/// Customer recording quota.
		/// </summary>
		public class T_RecordingQuota
		{
			/// <summary>
			/// Quota fields come from the server as reported. Nothing here checks that the
			/// percentage agrees with RecordedMinutes and QuotaHours.
			/// </summary>
			public const string PropertyRetentionType = "RetentionType";
			/// <summary>
			/// The quota is in hours while the usage is in minutes. For example, QuotaHours 10 and
			/// RecordedMinutes 300 give 50 percent.
			/// </summary>
			public const string PropertyQuotaHours = "QuotaHours";
			public const string PropertyIsStrictlyEnforced = "StrictlyEnforced";
			/// <summary>
			/// The wire spelling "WarningTreshold" is missing an h. It must stay that way even
			/// though the property is spelled WarningThresholdInMinutes.
			/// </summary>
			public const string PropertyWarningTreshold = "WarningTreshold";
			public const string PropertyIsAlarmingActive = "IsAlarmingActive";
			/// <summary>
			/// RecordedMinutes is in minutes. Multiply QuotaHours by 60 before comparing the two.
			/// </summary>
			public const string PropertyRecordedMinutes = "RecordedMinutes";
			/// <summary>
			/// UsedQuotaPercentage is an int, so any fraction is lost. It comes from the server and
			/// is not computed here.
			/// </summary>
			public const string PropertyUsedQuotaPercentage = "UsedQuotaPercentage";
			public const string PropertyCleanupStartDate = "CleanupStartDate";
			/// <summary>
			/// Retention quota type.
			/// </summary>
			[DataMember(Name=PropertyRetentionType)]
			public T_Retention RetentionType { get; set; }
		
			/// <summary>
			/// Customer quota usage.
			/// </summary>
			[DataMember(Name=PropertyQuotaHours)]
			public int QuotaHours { get; set; }
		
			/// <summary>
			/// Value is true if quota is strictly enforced.
			/// </summary>
			[DataMember(Name=PropertyIsStrictlyEnforced)]
			public bool IsStrictlyEnforced { get; set; }
		
			/// <summary>
			/// Customer warning threshold.
			/// </summary>
			[DataMember(Name=PropertyWarningTreshold)]
			public Nullable<int> WarningThresholdInMinutes { get; set; }
		
			/// <summary>
			/// Value is true if customer must be notified when quota usage is higher than threshold.
			/// </summary>
			[DataMember(Name=PropertyIsAlarmingActive)]
			public bool IsAlarmingActive { get; set; }
		
			/// <summary>
			/// Customer recorded quota usage.
			/// </summary>
			[DataMember(Name=PropertyRecordedMinutes)]
			public int RecordedMinutes { get; set; }
		
			/// <summary>
			/// Customer recorded quota usage in percentage.
			/// </summary>
			[DataMember(Name=PropertyUsedQuotaPercentage)]
			public int UsedQuotaPercentage { get; set; }
		
			/// <summary>
			/// Start date of cleanup recordings process.
			/// </summary>
			[DataMember(Name=PropertyCleanupStartDate)]
			public Nullable<DateTime> CleanupStartDate { get; set; }
		
		}
		
}
