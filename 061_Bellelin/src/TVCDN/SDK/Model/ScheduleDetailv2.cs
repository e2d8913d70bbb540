using System;

namespace Bellelin.TVCDN.SDK.Model
{
    /// <summary>
    /// Represents the ScheduleDetailv2
    /// </summary>
    public class ScheduleDetailv2
    {
        #region [ Fields ]

        /// <summary>
        /// Defines the Header
        /// </summary>
        public const string Header = @"SCHEDULE";

        #endregion

        #region [ Properties ]

        /// <summary>
        /// Gets or sets the ScheduleTrailId
        /// </summary>
        public virtual ulong ScheduleTrailId { get; set; }

        /// <summary>
        /// Gets or sets the ProgramReferenceNumber
        /// </summary>
        public virtual string ProgramReferenceNumber { get; set; }

        /// <summary>
        /// Gets or sets the ProgramStartTime
        /// </summary>
        public virtual DateTime ProgramStartTime { get; set; }

        /// <summary>
        /// Gets or sets the DurationInMinutes
        /// </summary>
        public virtual int DurationInMinutes { get; set; }

        /// <summary>
        /// Gets or sets the PPVRateType
        /// </summary>
        public virtual PPVRateType PPVRateType { get; set; }

        /// <summary>
        /// Gets or sets the PPVPrice
        /// </summary>
        public virtual float? PPVPrice { get; set; }

        /// <summary>
        /// Gets or sets the ChannelExternalId
        /// </summary>
        public virtual string ChannelExternalId { get; set; }

        /// <summary>
        /// Gets or sets the ScheduleId
        /// </summary>
        public virtual ulong ScheduleId { get; set; }

        /// <summary>
        /// Gets or sets the IsCUTVApplicable
        /// </summary>
        public virtual bool? IsCUTVApplicable { get; set; }

        /// <summary>
        /// Gets or sets the CUTVFileName
        /// </summary>
        public virtual string CUTVFileName { get; set; }

        /// <summary>
        /// Gets or sets the CUTVStartDeltaInMilliseconds
        /// </summary>
        public virtual int? CUTVStartDeltaInMilliseconds { get; set; }

        /// <summary>
        /// Gets or sets the CUTVStopDeltaInMilliseconds
        /// </summary>
        public virtual int? CUTVStopDeltaInMilliseconds { get; set; }

        #endregion
    }
}
