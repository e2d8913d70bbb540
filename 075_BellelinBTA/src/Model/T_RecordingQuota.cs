using System;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents user quota information.
    /// </summary>
    /// <remarks>
    /// This represents the recording quota related to the retention type.<br/>
    /// </remarks>
    public class T_RecordingQuota
    {
        internal const string PropertyRetentionType = "RetentionType";
        internal const string PropertyQuotaHours = "QuotaHours";
        internal const string PropertyIsStrictlyEnforced = "StrictlyEnforced";
        /// <summary>
        /// The name keeps the backend's spelling "Treshold", while the property is
        /// WarningThresholdInMinutes.
        /// </summary>
        internal const string PropertyWarningTreshold = "WarningTreshold";
        internal const string PropertyIsAlarmingActive = "IsAlarmingActive";
        internal const string PropertyRecordedMinutes = "RecordedMinutes";
        internal const string PropertyUsedQuotaPercentage = "UsedQuotaPercentage";
        /// <summary>
        /// The names here are in the backend's PascalCase.
        /// </summary>
        internal const string PropertyCleanupStartDate = "CleanupStartDate";

        /// <summary>
        /// The type retention for which the quota is computed.
        /// </summary>
        public T_Retention RetentionType { get; set; }

        /// <summary>
        /// Quota set for the user in hours.
        /// </summary>
        /// <remarks>
        /// UW enabled firmwares will only be able to set this values to
        /// 100, 250, 500, 750, 1250 as client UI already has these hardcoded values
        /// </remarks>
        public int QuotaHours { get; set; }

        /// <summary>
        /// Whether cleanup script should ensure that
        /// user stays within quota.
        /// </summary>
        public bool IsStrictlyEnforced { get; set; }

        /// <summary>
        /// When is alarm supposed to trigger?
        /// Stored in minutes.
        /// <para>
        /// NOTE: This value is only available for
        /// requests issued with v527 or above.
        /// Prior to v527 (i.e. v5.2.5 and 5.2.6) this
        /// value is exposed in hours.
        /// </para>
        /// </summary>
        public int? WarningThresholdInMinutes { get; set; }

        /// <summary>
        /// Tells if alarm is triggered or not.
        /// </summary>
        public bool IsAlarmingActive { get; set; }

        /// <summary>
        /// How many recordings are counted in user quota
        /// for the specified retention in minutes
        /// </summary>
        public int RecordedMinutes { get; set; }

        /// <summary>
        /// Used quota in percents.
        /// </summary>
        public int UsedQuotaPercentage { get; set; }

        /// <summary>
        /// When will cleanup script delete recordings that exceed quota.
        /// </summary>
        public DateTime? CleanupStartDate { get; set; }
    }
}
