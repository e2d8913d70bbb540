/*
 * Plain property bag for one schedule entry, with no behavior. It links a channel to a program by
 * reference number at a start time and carries pay-per-view, protection and catch-up settings.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class ScheduleDetail
    {
        public string ChannelReferenceNumber { get; set; }
        public string ProgramReferenceNumber { get; set; }
        public DateTime ProgramStartTime { get; set; }
        public int DurationInMinutes { get; set; }
        /// <summary>
        /// Five separate qualifier lists, each null until set.
        /// </summary>
        public List<string> Qualifier1 { get; set; }
        public List<string> Qualifier2 { get; set; }
        public List<string> Qualifier3 { get; set; }
        public List<string> Qualifier4 { get; set; }
        public List<string> Qualifier5 { get; set; }
        public PPVRateType PPVRateType { get; set; }
        public float? PPVPrice { get; set; }
        public List<string> ProtectionSchemeCodes { get; set; }
        public string Empty { get; set; }
        public string ChannelId { get; set; }
        public bool? IsCUTVApplicable { get; set; }
        public string CUTVFileName { get; set; }
        public int? CUTVStartDeltaInMilliseconds { get; set; }
        /// <summary>
        /// The identifiers are nullable ulongs here, so an entry can lack them.
        /// </summary>
        public ulong? ScheduleId { get; set; }
        public ulong? TrailId { get; set; }
        public int? CUTVStopDeltaInMilliseconds { get; set; }
    }
}
