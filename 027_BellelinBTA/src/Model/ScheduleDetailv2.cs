/*
 * Schedule entry record with the same start, duration, pay-per-view and catch-up fields as
 * ScheduleDetail. It uses a single channel external id and non-nullable trail and schedule
 * identifiers, and it has no behavior.
 */
using System;

namespace Bellelin.BTA.Model
{
    public class ScheduleDetailv2
    {
        /// <summary>
        /// Same text as T_ExtendedProgramSchedule.DataHeaderSchedule.
        /// </summary>
        public const string Header = "SCHEDULE";

        /// <summary>
        /// Non-nullable, so an unset value reads as 0 rather than null.
        /// </summary>
        public ulong ScheduleTrailId
        {
            get;
            set;
        }

        public string ProgramReferenceNumber
        {
            get;
            set;
        }

        public DateTime ProgramStartTime
        {
            get;
            set;
        }

        public int DurationInMinutes
        {
            get;
            set;
        }

        public PPVRateType PPVRateType
        {
            get;
            set;
        }

        public float? PPVPrice
        {
            get;
            set;
        }

        public string ChannelExternalId
        {
            get;
            set;
        }

        public ulong ScheduleId
        {
            get;
            set;
        }

        public bool? IsCUTVApplicable
        {
            get;
            set;
        }

        public string CUTVFileName
        {
            get;
            set;
        }

        /// <summary>
        /// Both catch-up deltas are nullable ints, in milliseconds according to their names.
        /// </summary>
        public int? CUTVStartDeltaInMilliseconds
        {
            get;
            set;
        }

        public int? CUTVStopDeltaInMilliseconds
        {
            get;
            set;
        }
    }
}
