using System;

namespace Bellelin.TVCDN.SDK.Model
{
    /// <summary>
    /// Header is a constant tag for this record kind and is not a property.
    /// </summary>
    public class ScheduleDetailv2
    {
        #region Constants

        public const string Header = "SCHEDULE";

        #endregion


        #region Properties

        /// <summary>
        /// Both ids are unsigned 64-bit, so a negative value in the feed cannot be stored.
        /// </summary>
        public virtual ulong ScheduleTrailId { get; set; }
        public virtual string ProgramReferenceNumber { get; set; }
        /// <summary>
        /// Date and time of the scheduled program to begin
        /// </summary>
        public virtual DateTime ProgramStartTime { get; set; }
        /// <summary>
        /// This is in minutes and is not nullable, so a missing duration reads as zero.
        /// </summary>
        public virtual int DurationInMinutes { get; set; }
        /// <summary>
        /// Null means Undefined, meaning no rate type was supplied.
        /// </summary>
        public virtual PPVRateType PPVRateType { get; set; }
        /// <summary>
        /// Shown only if the custom tag PPV Price is set to 1 (shown). Default value = 0 (not shown).
        /// </summary>
        public virtual float? PPVPrice { get; set; }
        public virtual string ChannelExternalId { get; set; }
        public virtual ulong ScheduleId { get; set; }
        /// <summary>
        /// Value being set when program is Catchup enabled
        /// </summary>
        public virtual bool? IsCUTVApplicable { get; set; }
        public virtual string CUTVFileName { get; set; }
        /// <summary>
        /// These deltas are in milliseconds and apply only when catch-up is enabled. Null means no
        /// offset.
        /// </summary>
        public virtual int? CUTVStartDeltaInMilliseconds { get; set; }
        public virtual int? CUTVStopDeltaInMilliseconds { get; set; }

        #endregion
    }
}
